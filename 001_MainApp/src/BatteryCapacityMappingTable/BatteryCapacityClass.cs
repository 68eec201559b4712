/*
 * Turns a measured battery voltage into an estimated charge percentage with two stepwise lookup
 * tables: one for offline readings in steps of 0.1, one for online readings in steps of 0.01. Both
 * methods have the same shape. Each rounds the input, returns 100 at or above the top step,
 * returns the listed percentage for an exact step in between, and returns 0 at or below the bottom
 * step. A NaN input fails every comparison and falls through to the final else, which also returns
 * 0. The methods share no state.
 */
using System;
using System.Runtime.CompilerServices;

namespace BatteryCapacityMappingTable
{
    /// <summary>
    /// 電量估計演算法
    /// 透過電池電壓值
    /// </summary>
    /// 
    public static class BatteryCapacityClass
    {
        /// <summary>
        /// Rounds the reading to one decimal with Math.Round, whose default midpoint rule is
        /// to-even, then walks the chain from the top down. For example 12.84 rounds to 12.8 and
        /// yields 77, and an exact 12.25 rounds to 12.2 rather than 12.3 and yields 61. The table
        /// runs from 2 at 10.1 up to 90 at 13.3, mostly two or three points per step, then jumps by
        /// ten to 100 at 13.4. Every branch repeats the same rounding, so the chain behaves as one
        /// lookup on the rounded value.
        /// </summary>
        public static float OffLineBatteryCapacity(Double BatteryCapacityParameter)
        {
            // Because this first test uses >=, a reading such as 14.9 stops here with 100 before
            // any equality test runs. Readings of 10.0 or less, negatives included, reach the
            // closing <= case and report 0.
            if (Math.Round((double)BatteryCapacityParameter, 1) >= 13.4) return 100;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 13.3) return 90;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 13.2) return 88;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 13.1) return 86;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 13.0) return 83;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.9) return 80;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.8) return 77;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.7) return 74;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.6) return 72;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.5) return 69;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.4) return 66;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.3) return 63;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.2) return 61;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.1) return 58;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 12.0) return 55;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.9) return 52;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.8) return 49;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.7) return 47;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.6) return 44;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.5) return 41;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.4) return 38;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.3) return 36;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.2) return 33;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.1) return 30;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 11.0) return 27;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.9) return 24;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.8) return 22;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.7) return 19;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.6) return 16;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.5) return 13;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.4) return 11;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.3) return 8;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.2) return 5;
            else if (Math.Round((double)BatteryCapacityParameter, 1) == 10.1) return 2;
            else if (Math.Round((double)BatteryCapacityParameter, 1) <= 10.0) return 0;
            else return 0;
        }

        /// <summary>
        /// Uses the same scheme at finer resolution. The reading is rounded to two decimals, so
        /// 2.104 becomes 2.10 and yields 72, and an exact 2.125 rounds to even, giving 2.12 and 75.
        /// Percentages fall from 90 at 2.21 to 2 at 1.68 in steps of one to four points. Some
        /// neighbouring steps share a value: 2.07 and 2.06 both give 65, and 2.01 and 2.00 both
        /// give 55. A small change inside such a pair therefore does not move the result.
        /// </summary>
        public static float OnLineBatteryCapacity(Double BatteryCapacityParameter)
        {
            // Readings that round to 2.22 or more stop here with 100, ten points above the next
            // step. Anything that rounds to 1.67 or less reaches the closing <= case and reports
            // 0.
            if (Math.Round((double)BatteryCapacityParameter, 2) >= 2.22) return 100;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.21) return 90;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.20) return 88;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.19) return 87;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.18) return 85;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.17) return 83;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.16) return 82;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.15) return 80;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.14) return 78;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.13) return 77;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.12) return 75;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.11) return 73;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.10) return 72;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.09) return 70;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.08) return 68;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.07) return 65;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.06) return 65;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.05) return 62;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.04) return 62;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.03) return 58;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.02) return 58;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.01) return 55;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 2.00) return 55;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.99) return 53;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.98) return 52;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.97) return 50;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.96) return 48;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.95) return 47;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.94) return 45;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.93) return 43;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.92) return 42;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.91) return 40;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.90) return 38;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.89) return 37;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.88) return 35;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.87) return 33;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.86) return 32;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.85) return 30;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.84) return 28;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.83) return 27;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.82) return 25;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.81) return 23;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.80) return 22;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.79) return 20;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.78) return 18;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.77) return 17;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.76) return 15;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.75) return 13;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.74) return 12;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.73) return 10;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.72) return 8;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.71) return 7;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.70) return 5;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.69) return 3;
            else if (Math.Round((double)BatteryCapacityParameter, 2) == 1.68) return 2;
            else if (Math.Round((double)BatteryCapacityParameter, 2) <= 1.67) return 0;
            else return 0;
        }   
    }   
}
