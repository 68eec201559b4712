/*
 * Defines eleven internal status codes, Code0 to Code10, with implicit values 0 through 10.
 */
namespace App.Remoting
{
    internal enum StatusCode
    {
        Code0,
        Code1,
        Code2,
        Code3,
        Code4,
        Code5,
        Code6,
        Code7,
        Code8,
        Code9,
        Code10,
    }
}
