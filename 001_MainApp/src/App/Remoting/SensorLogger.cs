/*
 * Keeps one snapshot of readings parsed from text frames and writes them to a database through the
 * inherited connection. ReceiveToData accepts a fixed 47-character frame and fills five analog
 * inputs, temperature, battery voltage and eight digital flags. ParseReadings fills four extra
 * readings, and ParseLabels fills three labels. AddToBank picks an insert statement by MyTableName
 * and stores some of these values with the current time, while the AddEventToBank overloads store
 * event rows. Every parsing, database and reset method first checks conOK. Battery capacity is not
 * stored when parsed; it is worked out from the voltage each time it is read.
 */
using System;
using System.Data.OleDb;
using DataConnection;
using DataOBJ;
using System.Net.Sockets;
using BatteryCapacityMappingTable;

namespace App.Remoting
{
    /// <summary>
    /// 透過 serial port 接收到的不斷電器資料，解析後寫入資料庫
    /// </summary>
    /// 
    class SensorLogger : DataCenter
    {
        /// <summary>
        /// Index goes to the inherited InitDataBase before any reading is set. Later writes use the
        /// inherited conn and MyTableName.
        /// </summary>
        public SensorLogger(int Index)
        {
            InitDataBase(Index);
        }

        /// <summary>
        /// These are plain accessors for the fields at the end of the class. ReceiveToData fills
        /// them, and AddToBank reads inputs 1, 3, 4 and 5 but not input 2.
        /// </summary>
        public void SetAnalogInput1(float value)
        {
            this.analogInput1 = value;
        }
        public float GetAnalogInput1()
        {
            return analogInput1;
        }
        public void SetAnalogInput2(float value)
        {
            this.analogInput2 = value;
        }
        public float GetAnalogInput2()
        {
            return analogInput2;
        }
        public void SetAnalogInput3(float value)
        {
            this.analogInput3 = value;
        }
        public float GetAnalogInput3()
        {
            return analogInput3;
        }
        public void SetAnalogInput4(float value)
        {
            this.analogInput4 = value;
        }
        public float GetAnalogInput4()
        {
            return analogInput4;
        }
        public void SetAnalogInput5(float value)
        {
            this.analogInput5 = value;
        }
        public float GetAnalogInput5()
        {
            return analogInput5;
        }
        public void SetBatteryVoltage(float value)
        {
            this.batteryVoltage = value;
        }
        /// <summary>
        /// Capacity is worked out again on every call from the last battery voltage. When digital
        /// input 5 is false the on-line table is used; when it is true the off-line table is used.
        /// If digital input 4 is true the method returns 0, but the value it just worked out is
        /// still kept in batteryCapacity.
        /// </summary>
        public float GetBatteryCapacity()
        {
            if (!GetDigitalInput5())
                this.batteryCapacity = BatteryCapacityClass.OnLineBatteryCapacity(this.batteryVoltage);
            else
                this.batteryCapacity = BatteryCapacityClass.OffLineBatteryCapacity(this.batteryVoltage);

            if (GetDigitalInput4())
                return 0f;
            return this.batteryCapacity;
        }

        public void SetTemperature(float value)
        {
            this.temperature = value;
        }
        /// <summary>
        /// Temperature is stored as received and converted only when read. With UseCelsius false,
        /// 25 becomes 25 × 1.8 + 32 = 77.
        /// </summary>
        public float GetTemperature()
        {
            if (this.UseCelsius)
            {
                return this.temperature;
            }
            return this.temperature * 1.8f + 32f;
        }

        /// <summary>
        /// Of the eight flags, only digital inputs 4 and 5 change any result in this class, through
        /// GetBatteryCapacity.
        /// </summary>
        public void SetDigitalInput1(bool value)
        {
            this.digitalInput1 = value;
        }
        public bool GetDigitalInput1()
        {
            return digitalInput1;
        }
        public void SetDigitalInput2(bool value)
        {
            this.digitalInput2 = value;
        }
        public bool GetDigitalInput2()
        {
            return digitalInput2;
        }
        public void SetDigitalInput3(bool value)
        {
            this.digitalInput3 = value;
        }
        public bool GetDigitalInput3()
        {
            return digitalInput3;
        }
        public void SetDigitalInput4(bool value)
        {
            this.digitalInput4 = value;
        }
        public bool GetDigitalInput4()
        {
            return digitalInput4;
        }
        public void SetDigitalInput5(bool value)
        {
            this.digitalInput5 = value;
        }
        public bool GetDigitalInput5()
        {
            return digitalInput5;
        }
        public void SetDigitalInput6(bool value)
        {
            this.digitalInput6 = value;
        }
        public bool GetDigitalInput6()
        {
            return digitalInput6;
        }
        public void SetDigitalInput7(bool value)
        {
            this.digitalInput7 = value;
        }
        public bool GetDigitalInput7()
        {
            return digitalInput7;
        }
        public void SetDigitalInput8(bool value)
        {
            this.digitalInput8 = value;
        }
        public bool GetDigitalInput8()
        {
            return digitalInput8;
        }

        /// <summary>
        /// The extra readings are set only by ParseReadings and cleared by Reset.
        /// </summary>
        public float GetExtraReading1()
        {
            return extraReading1;
        }
        public float GetExtraReading2()
        {
            return extraReading2;
        }
        public float GetExtraReading3()
        {
            return extraReading3;
        }
        public float GetExtraReading4()
        {
            return extraReading4;
        }

        /// <summary>
        /// The labels start as CachedText5(), are set by ParseLabels and are put back by Reset.
        /// </summary>
        public string GetLabel1()
        {
            return label1;
        }
        public string GetLabel2()
        {
            return label2;
        }
        public string GetLabel3()
        {
            return label3;
        }

        //將狀態資料依資料表名稱添加入資料庫
        public override void AddToBank()
        {
            if (!conOK) return;
            string conn_command = null;
            // The insert statement is chosen by matching MyTableName against four table names. If
            // none match, conn_command stays null.
            string tableName = MyTableName;
            if (tableName == StringTable.CachedText164())
                conn_command = StringTable.CachedText165();
            else if (tableName == StringTable.CachedText29())
                conn_command = StringTable.CachedText166();
            else if (tableName == StringTable.CachedText30())
                conn_command = StringTable.CachedText167();
            else if (tableName == StringTable.CachedText31())
                conn_command = StringTable.CachedText168();
            OleDbCommand Data_OleDbCommand = new OleDbCommand(conn_command, conn);
            // OleDb binds parameters by position, not by name. The order of these Add calls must
            // therefore match the placeholders in the chosen statement, or values land in the
            // wrong columns.
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText169(), OleDbType.DBTimeStamp));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText170(), OleDbType.Single));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText171(), OleDbType.Single));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText172(), OleDbType.Single));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText173(), OleDbType.Single));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText174(), OleDbType.Single));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText175(), OleDbType.Single));
            // The timestamp is sent as text formatted with CachedText176(), not as a DateTime
            // value.
            Data_OleDbCommand.Parameters[StringTable.CachedText169()].Value = System.DateTime.Now.ToString(StringTable.CachedText176());
            Data_OleDbCommand.Parameters[StringTable.CachedText170()].Value = GetAnalogInput1();
            // Column values are analog inputs 1, 3, 4 and 5, the capacity worked out at this
            // moment (0 when digital input 4 is set) and the raw temperature field, not
            // GetTemperature's converted value.
            Data_OleDbCommand.Parameters[StringTable.CachedText171()].Value = GetAnalogInput3();
            Data_OleDbCommand.Parameters[StringTable.CachedText172()].Value = GetAnalogInput4();
            Data_OleDbCommand.Parameters[StringTable.CachedText173()].Value = GetAnalogInput5();
            Data_OleDbCommand.Parameters[StringTable.CachedText174()].Value = GetBatteryCapacity();
            Data_OleDbCommand.Parameters[StringTable.CachedText175()].Value = temperature;
            // Any database error is swallowed here, so a failed insert leaves the object unchanged
            // and reports nothing.
            try
            {
                Data_OleDbCommand.ExecuteNonQuery();
            }
            catch
            {

            }
            Data_OleDbCommand.Dispose();
        }

        /// <summary>
        /// Writes one event row with the current time, the machine name and the index. The int
        /// index is bound to a Single parameter.
        /// </summary>
        public override void AddEventToBank(string MachineName, int Index)
        {
            if (!conOK) return;
            string conn_command = StringTable.CachedText177();
            OleDbCommand Data_OleDbCommand = new OleDbCommand(conn_command, conn);
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText169(), OleDbType.DBTimeStamp));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText178(), OleDbType.VarChar));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText179(), OleDbType.Single));
            Data_OleDbCommand.Parameters[StringTable.CachedText169()].Value = System.DateTime.Now.ToString(StringTable.CachedText176());
            Data_OleDbCommand.Parameters[StringTable.CachedText178()].Value = MachineName;
            Data_OleDbCommand.Parameters[StringTable.CachedText179()].Value = Index;
            try
            {
                Data_OleDbCommand.ExecuteNonQuery();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Works like the two-argument overload, but uses a different insert statement and adds an
        /// error-code text column.
        /// </summary>
        public override void AddEventToBank(string MachineName, int Index, string ErrorCode)
        {
            if (!conOK) return;
            string conn_command = StringTable.CachedText180();
            OleDbCommand Data_OleDbCommand = new OleDbCommand(conn_command, conn);
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText169(), OleDbType.DBTimeStamp));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText178(), OleDbType.VarChar));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText179(), OleDbType.Single));
            Data_OleDbCommand.Parameters.Add(new OleDbParameter(StringTable.CachedText181(), OleDbType.VarChar));
            Data_OleDbCommand.Parameters[StringTable.CachedText169()].Value = System.DateTime.Now.ToString(StringTable.CachedText176());
            Data_OleDbCommand.Parameters[StringTable.CachedText178()].Value = MachineName;
            Data_OleDbCommand.Parameters[StringTable.CachedText179()].Value = Index;
            Data_OleDbCommand.Parameters[StringTable.CachedText181()].Value = ErrorCode;
            try
            {
                Data_OleDbCommand.ExecuteNonQuery();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 本機監控方式UPS處理接收到的字串
        /// </summary>
        public override void ReceiveToData(string Receive, string Protocol)
        {
            if (!conOK) return;
            if (Receive == null) return;
            if (Protocol == StringTable.CachedText41())
            {
                // A frame is accepted only when it is exactly 47 characters long, starts and ends
                // with the two marker strings, and has the separator at index 6. Any other string
                // is ignored without error.
                if (Receive.Length == 47 && Receive.Substring(0, 1) == StringTable.CachedText80() && Receive.Substring(6,1) == StringTable.CachedText22() && Receive.Substring(46, 1) == StringTable.CachedText81())
                {
                    // Substring(1, 46) drops only the leading marker, so the trailing marker at
                    // index 46 stays on the end of the last field.
                    Receive = Receive.Substring(1, 46);
                    // Fields are read by position: 0–4 are the analog inputs, 5 is battery
                    // voltage, 6 is temperature and 7 holds the flag characters. Too few fields or
                    // non-numeric text throws from indexing or float.Parse, and nothing here
                    // catches it.
                    string[] split_receive = Receive.Split(StringTable.CachedText22().ToCharArray());
                    SetAnalogInput1(float.Parse(split_receive[0]));
                    SetAnalogInput2(float.Parse(split_receive[1]));
                    SetAnalogInput3(float.Parse(split_receive[2]));
                    SetAnalogInput4(float.Parse(split_receive[3]));
                    SetAnalogInput5(float.Parse(split_receive[4]));
                    SetTemperature(float.Parse(split_receive[6]));
                    // Character i of field 7 maps to digital input i+1. A flag is true only when
                    // that character equals CachedText39().
                    SetDigitalInput1(split_receive[7].Substring(0, 1) == StringTable.CachedText39());
                    SetDigitalInput2(split_receive[7].Substring(1, 1) == StringTable.CachedText39());
                    SetDigitalInput3(split_receive[7].Substring(2, 1) == StringTable.CachedText39());
                    SetDigitalInput4(split_receive[7].Substring(3, 1) == StringTable.CachedText39());
                    SetDigitalInput5(split_receive[7].Substring(4, 1) == StringTable.CachedText39());
                    SetDigitalInput6(split_receive[7].Substring(5, 1) == StringTable.CachedText39());
                    SetDigitalInput7(split_receive[7].Substring(6, 1) == StringTable.CachedText39());
                    SetDigitalInput8(split_receive[7].Substring(7, 1) == StringTable.CachedText39());
                    // Battery voltage is stored last, and GetBatteryCapacity turns it into a
                    // capacity only when asked.
                    SetBatteryVoltage(float.Parse(split_receive[5]));
                }
            }
        }

        //本地端接收Log檢視
        public void ParseReadings(string Receive, string Protocol)
        {
            if (!conOK) return;
            if (Receive == null) return;
            if (Protocol == StringTable.CachedText41())
            {
                // The string is accepted only when CachedText86() is at index 0 and the first
                // CachedText81() is at index 21.
                if (Receive.IndexOf(StringTable.CachedText86()) == 0 && Receive.IndexOf(StringTable.CachedText81()) == 21)
                {
                    // Only the first character is removed before splitting.
                    Receive = Receive.Substring(1, Receive.Length - 1);
                    string[] split_receive = Receive.Split(StringTable.CachedText22().ToCharArray());
                    // The first field becomes 0 when it equals CachedText5(). The other three are
                    // parsed with no check and throw on bad text.
                    if (split_receive[0] == StringTable.CachedText5() || split_receive[0] == null)
                    {
                        extraReading1 = 0;
                    }
                    else 
                    {
                        extraReading1 = float.Parse(split_receive[0]);
                    }
                    extraReading2 = float.Parse(split_receive[1]);
                    extraReading3 = float.Parse(split_receive[2]);
                    extraReading4 = float.Parse(split_receive[3]);
                }
            }
        }

        //本地端接收型號檢查
        public void ParseLabels(string Receive, string Protocol)
        {
            if (!conOK) return;
            if (Receive == null) return;
            if (Protocol == StringTable.CachedText41())
            {
                // Requires CachedText86() at index 0 and CachedText81() anywhere later in the
                // string.
                if (Receive.IndexOf(StringTable.CachedText86()) == 0 && (Receive.IndexOf(StringTable.CachedText81()) != -1))
                {
                    // In the fixed-width layout, separators at indices 16 and 27 bound three
                    // columns: 15 characters from index 1, 10 from 17 and 10 from 28. Separator
                    // characters inside a column are replaced by CachedText5(), and strings
                    // shorter than 38 characters throw.
                    if (Receive.Substring(16, 1) == StringTable.CachedText22() && Receive.Substring(27, 1) == StringTable.CachedText22())
                    {
                        this.label1 = Receive.Substring(1, 15).Replace(StringTable.CachedText22(), StringTable.CachedText5());
                        this.label2 = Receive.Substring(17, 10).Replace(StringTable.CachedText22(), StringTable.CachedText5());
                        this.label3 = Receive.Substring(28, 10).Replace(StringTable.CachedText22(), StringTable.CachedText5());
                    }   
                    else
                    {
                        // Otherwise the string is treated as delimited. The first and last
                        // characters are dropped and the first three fields become the labels.
                        Receive = Receive.Substring(1, Receive.Length - 2);
                        string[] split_receive = Receive.Split(StringTable.CachedText22().ToCharArray());
                        this.label1 = split_receive[0];
                        this.label2 = split_receive[1];
                        this.label3 = split_receive[2];
                    }
                }
            }
        }

        //資料內容重製
        public void Reset()
        {
            // Clears every reading, flag and label, except when conOK is false, in which case it
            // does nothing. UseCelsius keeps its value.
            if (!conOK) return;
            this.analogInput1 = 0.0F;
            this.analogInput2 = 0.0F;
            this.analogInput3 = 0.0F;
            this.analogInput4 = 0.0F;
            this.analogInput5 = 0.0F;
            this.batteryVoltage = 0.0F;
            this.batteryCapacity = 0.0F;
            this.temperature = 0.0F;
            this.digitalInput1 = false;
            this.digitalInput2 = false;
            this.digitalInput3 = false;
            this.digitalInput4 = false;
            this.digitalInput5 = false;
            this.digitalInput6 = false;
            this.digitalInput7 = false;
            this.digitalInput8 = false;
            this.extraReading1 = 0.0F;
            this.extraReading2 = 0.0F;
            this.extraReading3 = 0.0F;
            this.extraReading4 = 0.0F;
            this.extraReading5 = 0.0F;
            this.label1 = StringTable.CachedText5();
            this.label2 = StringTable.CachedText5();
            this.label3 = StringTable.CachedText5();
        }

        /// <summary>
        /// Every parsing and database method checks conOK first, and so does Reset.
        /// </summary>
        private bool conOK = true;
        private float analogInput1 = 0.0F;
        private float analogInput2 = 0.0F;
        private float analogInput3 = 0.0F;
        private float analogInput4 = 0.0F;
        private float analogInput5 = 0.0F;
        private float batteryVoltage = 0.0F;
        private float batteryCapacity = 0.0F;
        private float temperature = 0.0F;
        private bool digitalInput1 = false;
        private bool digitalInput2 = false;
        private bool digitalInput3 = false;
        private bool digitalInput4 = false;
        private bool digitalInput5 = false;
        private bool digitalInput6 = false;
        private bool digitalInput7 = false;
        private bool digitalInput8 = false;
        /// <summary>
        /// UseCelsius affects only GetTemperature. Stored fields and database rows keep the unit as
        /// received.
        /// </summary>
        public bool UseCelsius = true;
        private float extraReading1 = 0.0F;
        private float extraReading2 = 0.0F;
        private float extraReading3 = 0.0F;
        private float extraReading4 = 0.0F;
        private float extraReading5 = 0.0F;
        private string label1 = StringTable.CachedText5();
        private string label2 = StringTable.CachedText5();
        private string label3 = StringTable.CachedText5();
    }
}
