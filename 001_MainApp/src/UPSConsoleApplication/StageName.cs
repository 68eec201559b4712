/*
 * Lists five int-backed stages, TestCon through CheckCommand, with values 0 to 4 in declaration
 * order.
 */
namespace UPSConsoleApplication
{
    public enum StageName : int { TestCon,SendByte, ReceiveByte, ControlCommand,CheckCommand }
}
