-- The database shipped with the product (UPSData.mdb): the build makes it in the program folder with sqlite3.
-- Readings of UPS 1..4 (the service also creates these tables when they are missing)
CREATE TABLE gongM0 (RecordTime VARCHAR(20), InputVoltage SINGLE, OutputVoltage SINGLE, LoadPercent SINGLE, Frequency SINGLE, Capacity SINGLE, Temperature SINGLE);
CREATE TABLE gongM1 (RecordTime VARCHAR(20), InputVoltage SINGLE, OutputVoltage SINGLE, LoadPercent SINGLE, Frequency SINGLE, Capacity SINGLE, Temperature SINGLE);
CREATE TABLE gongM2 (RecordTime VARCHAR(20), InputVoltage SINGLE, OutputVoltage SINGLE, LoadPercent SINGLE, Frequency SINGLE, Capacity SINGLE, Temperature SINGLE);
CREATE TABLE gongM3 (RecordTime VARCHAR(20), InputVoltage SINGLE, OutputVoltage SINGLE, LoadPercent SINGLE, Frequency SINGLE, Capacity SINGLE, Temperature SINGLE);
-- Events: Source is gongM1..gongM4 for UPS 1..4
CREATE TABLE EventLog (RecordTime VARCHAR(20), Source VARCHAR(10), EventCode SINGLE, FaultCode VARCHAR(20));
-- Scheduled tasks (the client's task list, read by the service every minute)
CREATE TABLE Schedule (TaskName VARCHAR(50), UpsName VARCHAR(50), RepeatType VARCHAR(10), TaskKind VARCHAR(50), StartTime VARCHAR(20), WeekDays VARCHAR(100), EndTime VARCHAR(20), Command VARCHAR(20), Capacity INTEGER);
-- The client's administrator login: one row; pass = Encryption.AES.Encrypt("admin")
CREATE TABLE password (pass VARCHAR(64), failureRock INTEGER, failureTime VARCHAR(30));
INSERT INTO password VALUES ('vTXI+VMUqSmDzP6e0ihhGA==', 0, '2000-01-01 00:00:00');
-- Log-ins and log-outs: processNumber 0 log-in, 1 wrong password, 3 log-out, 4 locked out
CREATE TABLE activateLog (dateTime VARCHAR(30), processNumber INTEGER);
