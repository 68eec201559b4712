using System;
using System.Globalization;
using BatteryCapacityMappingTable;

namespace App.Remoting
{
    /// <summary>
    /// 電池電量監控: keeps the battery capacity worked out from the UPS replies it is given
    /// </summary>
    internal class BatteryMonitor
    {
        private float batteryVoltage;
        private bool standbyType;
        private bool upsFault;
        private float ratedBatteryVoltage;

        // Q1 reply: "(MMM.M NNN.N PPP.P QQQ RR.R S.SS TT.T b7b6b5b4b3b2b1b0\r"
        public void SetStatusReport(string realtimeQ1)
        {
            batteryVoltage = float.Parse(realtimeQ1.Substring(28, 4), CultureInfo.InvariantCulture);
            upsFault = realtimeQ1.Substring(41, 1) == StringTable.CachedText39();
            standbyType = realtimeQ1.Substring(42, 1) == StringTable.CachedText39();
        }

        // I reply: company, model and version, which the capacity does not need
        public void SetExtraReport(string iFrame)
        {
        }

        // F reply: "#MMM.M QQQ SS.SS RR.R\r", the rated battery voltage is the third field
        public void SetCapacityReport(string realtimeF)
        {
            string[] fields = realtimeF.Substring(1).Split(StringTable.CachedText22().ToCharArray());
            ratedBatteryVoltage = float.Parse(fields[2], CultureInfo.InvariantCulture);
        }

        public float GetBatteryCapacity()
        {
            if (upsFault)
                return 0f;
            if (!standbyType)
                return BatteryCapacityClass.OnLineBatteryCapacity(batteryVoltage);
            // a standby UPS reports the whole string; the table is for one 12 V block
            float blocks = ratedBatteryVoltage >= 24f ? (float)Math.Round(ratedBatteryVoltage / 12f) : 1f;
            return BatteryCapacityClass.OffLineBatteryCapacity(batteryVoltage / blocks);
        }
    }
}
