-- The attendance database EBKQ: its 35 tables and the rows the program needs from the start.
-- The database stand-in (stubs/JetSqlite) runs this script on an EBKQ.mdb that has no tables yet;
-- it is SQLite SQL. Column types are Jet's: INTEGER (Long), DOUBLE, TEXT, DATETIME (dates are kept
-- as 'yyyy-MM-dd HH:mm:ss' text) and BLOB. As in Access, number columns default to 0.

CREATE TABLE Abnornal (
    EmpId TEXT,
    EnrollId INTEGER DEFAULT 0,
    EmpName TEXT,
    KqDate TEXT,
    Depart TEXT,
    ldtOn1 TEXT,
    ldtOff1 TEXT,
    ldtOn2 TEXT,
    ldtOff2 TEXT,
    ldtOn3 TEXT,
    ldtOff3 TEXT,
    ldtOn4 TEXT,
    ldtOff4 TEXT,
    Remark TEXT
);

CREATE TABLE ACBell (
    DeviceId TEXT,
    BellNo INTEGER DEFAULT 0,
    BellUser INTEGER DEFAULT 0,
    BellWeek TEXT,
    BellTime TEXT
);

CREATE TABLE AccessDoorGroup (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DoorNo INTEGER DEFAULT 0,
    GroupId INTEGER DEFAULT 0,
    GroupName TEXT
);

CREATE TABLE AccessDoorUnlockGroup (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DoorNo INTEGER DEFAULT 0,
    LockId INTEGER DEFAULT 0,
    Group1 TEXT,
    Group2 TEXT,
    Group3 TEXT
);

CREATE TABLE AccessGroup (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    GroupId INTEGER DEFAULT 0,
    GroupName TEXT,
    DeviceId TEXT
);

CREATE TABLE AccessHoliday (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    HolidayNo INTEGER DEFAULT 0,
    HolidayDate TEXT,
    HolidayValue INTEGER DEFAULT 0,
    MachineId INTEGER DEFAULT 0
);

CREATE TABLE AccessTimeZone (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeviceId TEXT,
    TimeNo INTEGER DEFAULT 0,
    SerialNo INTEGER DEFAULT 0,
    Week TEXT,
    StartTime TEXT,
    EndTime TEXT,
    Verification TEXT,
    UNIQUE (DeviceId, TimeNo, SerialNo)
);

CREATE TABLE AccessVerify (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeviceId TEXT,
    SerialNo INTEGER DEFAULT 0,
    StTime TEXT,
    EdTime TEXT,
    Verify TEXT,
    UNIQUE (DeviceId, SerialNo)
);

CREATE TABLE ACDoor (
    DeviceId TEXT,
    DoorNo INTEGER DEFAULT 0,
    DoorName TEXT,
    DoorSensor TEXT,
    Lock INTEGER DEFAULT 0,
    Delay INTEGER DEFAULT 0
);

CREATE TABLE ACHoliday (
    DeviceId TEXT,
    HolidayNo INTEGER DEFAULT 0,
    HolidayDate TEXT,
    HolidayDay INTEGER DEFAULT 0
);

CREATE TABLE ACTimeZone (
    DeviceId TEXT,
    TimeNo INTEGER DEFAULT 0,
    SunSt TEXT,
    SunEnd TEXT,
    MonSt TEXT,
    MonEnd TEXT,
    TuesSt TEXT,
    TuesEnd TEXT,
    WedSt TEXT,
    WedEnd TEXT,
    ThuSt TEXT,
    ThuEnd TEXT,
    FriSt TEXT,
    FriEnd TEXT,
    SatSt TEXT,
    SatEnd TEXT,
    HoliSt TEXT,
    HoliEnd TEXT,
    Verify TEXT
);

CREATE TABLE ACUserPermission (
    DeviceId TEXT,
    EnrollId INTEGER DEFAULT 0,
    EmpId TEXT,
    EmpName TEXT,
    TimeZone1 INTEGER DEFAULT 0,
    TimeZone2 INTEGER DEFAULT 0
);

CREATE TABLE ACVerifyTimeZone (
    DeviceId TEXT,
    SerialNo INTEGER DEFAULT 0,
    TimeSt TEXT,
    TimeEnd TEXT,
    Verify TEXT
);

CREATE TABLE AttendBase (
    FullName TEXT,
    ShortName TEXT,
    WeekFrom TEXT,
    MonthFrom INTEGER DEFAULT 0,
    CrossDay INTEGER DEFAULT 0,
    MaxShift INTEGER DEFAULT 0,
    MinShift INTEGER DEFAULT 0,
    ValidDate INTEGER DEFAULT 0,
    OutFlag INTEGER DEFAULT 0,
    OTFlag INTEGER DEFAULT 0,
    WorkingDay DOUBLE DEFAULT 0,
    Late INTEGER DEFAULT 0,
    Early INTEGER DEFAULT 0,
    WorkOnFlag INTEGER DEFAULT 0,
    WorkOnLate TEXT,
    WorkOnLateMin INTEGER DEFAULT 0,
    WorkOffFlag INTEGER DEFAULT 0,
    WorkOffEarly TEXT,
    WorkOffEarlyMin INTEGER DEFAULT 0,
    OneLate INTEGER DEFAULT 0,
    OneLateAbsent INTEGER DEFAULT 0,
    OneEarly INTEGER DEFAULT 0,
    OneEarlyAbsent INTEGER DEFAULT 0,
    WorkOffOT INTEGER DEFAULT 0,
    WorkOffOTMin INTEGER DEFAULT 0
);

CREATE TABLE AttendReport (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    EnrollId INTEGER DEFAULT 0,
    EmpName TEXT,
    DeptName TEXT,
    EmpId TEXT,
    KqDate DATETIME,
    Required DOUBLE DEFAULT 0,
    Actual INTEGER DEFAULT 0,
    Late INTEGER DEFAULT 0,
    LeaveEarly INTEGER DEFAULT 0,
    Absent DOUBLE DEFAULT 0,
    OT DOUBLE DEFAULT 0,
    Out DOUBLE DEFAULT 0,
    Pout DOUBLE DEFAULT 0,
    WorkTime DOUBLE DEFAULT 0,
    ReqTime INTEGER DEFAULT 0,
    SignInTime INTEGER DEFAULT 0,
    SignOffTime INTEGER DEFAULT 0,
    NoSignInTime INTEGER DEFAULT 0,
    NoSignOffTime INTEGER DEFAULT 0,
    Leave DOUBLE DEFAULT 0,
    Beaway DOUBLE DEFAULT 0,
    SickLeave DOUBLE DEFAULT 0,
    PerLeave DOUBLE DEFAULT 0,
    HomeLeave DOUBLE DEFAULT 0,
    IDay DOUBLE DEFAULT 0,
    Week DOUBLE DEFAULT 0,
    Holiday DOUBLE DEFAULT 0,
    AttTime DOUBLE DEFAULT 0,
    DayOt DOUBLE DEFAULT 0,
    WeekOt DOUBLE DEFAULT 0,
    HolidayOt DOUBLE DEFAULT 0,
    Mess TEXT,
    ldtOn1 TEXT,
    ldtOff1 TEXT,
    ldtOn2 TEXT,
    ldtOff2 TEXT,
    ldtOn3 TEXT,
    ldtOff3 TEXT,
    ldtOn4 TEXT,
    ldtOff4 TEXT
);

CREATE TABLE Bell (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BellNo INTEGER DEFAULT 0,
    DeviceId TEXT,
    BellUser INTEGER DEFAULT 0,
    BellTime TEXT,
    BellWeek TEXT
);

CREATE TABLE Department (
    deptId INTEGER PRIMARY KEY AUTOINCREMENT,
    deptName TEXT,
    parentDeptId INTEGER DEFAULT 0,
    deviceDeptId INTEGER DEFAULT 0
);

CREATE TABLE DeviceType (
    DeviceFactoryType TEXT PRIMARY KEY,
    CustomerType TEXT,
    ManageCount INTEGER DEFAULT 0,
    UserCount INTEGER DEFAULT 0,
    FingerCount INTEGER DEFAULT 0
);

CREATE TABLE DoorBasic (
    MachineId INTEGER DEFAULT 0,
    DoorNo INTEGER DEFAULT 0,
    DoorName TEXT,
    DoorSensorType INTEGER DEFAULT 0,
    LockReleaseTime INTEGER DEFAULT 0,
    DoorOpenWarnTime INTEGER DEFAULT 0,
    DoorOpenTimeZone1 TEXT,
    DoorOpenTimeZone2 TEXT,
    DoorOpenTimeZone3 TEXT,
    DoorOpenTimeZone4 TEXT,
    DoorOpenTimeZone5 TEXT,
    DoorOpenTimeZone6 TEXT,
    DoorOpenTimeZone7 TEXT,
    DoorOpenTimeZone8 TEXT,
    DoorAccessTimeZone1 INTEGER DEFAULT 0,
    DoorAccessTimeZone2 INTEGER DEFAULT 0,
    DoorAccessTimeZone3 INTEGER DEFAULT 0,
    UserAcceptMode TEXT,
    AntiUser INTEGER DEFAULT 0,
    AntiPassbackNo INTEGER DEFAULT 0,
    AntiPassbackType INTEGER DEFAULT 0
);

CREATE TABLE DoorReader (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeviceId TEXT,
    DoorNo INTEGER DEFAULT 0,
    DoorName TEXT,
    DoorSensor TEXT,
    LockTime INTEGER DEFAULT 0,
    LockDelay INTEGER DEFAULT 0
);

CREATE TABLE Employee (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    EmpId TEXT,
    EnrollId INTEGER DEFAULT 0,
    EmpName TEXT,
    deptId INTEGER DEFAULT 0,
    IdentityCare TEXT,
    BrithDay DATETIME,
    HireDay DATETIME,
    Gender TEXT,
    CardID TEXT,
    TelPhone TEXT,
    Mobile TEXT,
    Nation TEXT,
    FamilyAddress TEXT,
    Permission TEXT,
    Duty TEXT,
    State TEXT,
    City TEXT,
    Marriage TEXT,
    Email TEXT,
    Education TEXT,
    ImagePath TEXT,
    WorkTime INTEGER DEFAULT 0,
    ShiftName TEXT,
    TimeZone0 INTEGER DEFAULT 0,
    TimeZone1 INTEGER DEFAULT 0,
    TimeZone2 INTEGER DEFAULT 0,
    TimeZone3 INTEGER DEFAULT 0,
    TimeZone4 INTEGER DEFAULT 0,
    EmpEnabled INTEGER DEFAULT 0
);

CREATE TABLE EmployeeDetail (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    EnrollID INTEGER DEFAULT 0,
    Columns TEXT,
    Context TEXT
);

CREATE TABLE EmployeeHoliday (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    EmpId TEXT,
    EmpName TEXT,
    StDate DATETIME,
    EndDate DATETIME,
    HolidayType TEXT,
    HolidayNum INTEGER DEFAULT 0,
    HolidayMold TEXT,
    Reason TEXT
);

CREATE TABLE Enroll (
    DeviceId TEXT,
    EnrollId INTEGER DEFAULT 0,
    EmpName TEXT,
    FingerNumber TEXT,
    CardNo TEXT,
    Password TEXT,
    Period INTEGER DEFAULT 0,
    PeriodStDate DATETIME,
    PeriodEndDate DATETIME,
    DeviceDeptId INTEGER DEFAULT 0,
    Privilege INTEGER DEFAULT 0,
    Template BLOB
);

CREATE TABLE Holiday (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    HolidayName TEXT,
    HolidayDate DATETIME,
    HolidayDay DOUBLE DEFAULT 0
);

CREATE TABLE Machines (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeviceId TEXT UNIQUE,
    DeviceName TEXT,
    DeviceType TEXT,
    ConnectType TEXT,
    IpAddress TEXT,
    Port INTEGER DEFAULT 0,
    Baudrate INTEGER DEFAULT 0,
    SerialPort TEXT,
    CommPassword INTEGER DEFAULT 0,
    Enabled INTEGER DEFAULT 0,
    SN TEXT,
    DeptId INTEGER DEFAULT 0,
    Loaction TEXT,
    UserReader TEXT,
    ReaderNum INTEGER DEFAULT 0,
    -- The access device manager (Access/frmAccessDevice) leaves Access out: its devices are door-access devices.
    Access INTEGER DEFAULT 1,
    AccessType TEXT,
    DoubleFp TEXT,
    DoubleFpDelay INTEGER DEFAULT 0
);

CREATE TABLE RecordTable (
    deptName TEXT,
    empName TEXT,
    EnrollId INTEGER DEFAULT 0,
    KqDate DATETIME,
    Status TEXT,
    DeviceId TEXT,
    VerifyMode TEXT
);

CREATE TABLE Shift (
    ShiftNo INTEGER PRIMARY KEY,
    ShiftName TEXT,
    StartTime DATETIME,
    Period INTEGER DEFAULT 0,
    PeriodUnit TEXT
);

CREATE TABLE ShiftTime (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ShiftNo INTEGER DEFAULT 0,
    OverTime INTEGER DEFAULT 0,
    PeriodUnit TEXT,
    PeriodName TEXT,
    TN1 TEXT,
    TN2 TEXT,
    TN3 TEXT,
    TN4 TEXT
);

CREATE TABLE ShiftTimeZone (
    TimeNo INTEGER PRIMARY KEY AUTOINCREMENT,
    TimeName TEXT,
    DutyOn TEXT,
    DutyOff TEXT,
    DutyOnStTime TEXT,
    DutyOnEndTime TEXT,
    DutyOffStTime TEXT,
    DutyOffEndTime TEXT,
    LateTime INTEGER DEFAULT 0,
    EarlyTime INTEGER DEFAULT 0,
    WorkDay INTEGER DEFAULT 0,
    WorkMin INTEGER DEFAULT 0,
    SignOn INTEGER DEFAULT 0,
    SignOff INTEGER DEFAULT 0,
    Color INTEGER DEFAULT 0,
    OT INTEGER DEFAULT 0,
    CrossDay INTEGER DEFAULT 0,
    DelayTime INTEGER DEFAULT 0
);

CREATE TABLE UserLeave (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    EmpNo TEXT,
    EmpName TEXT,
    LeaveStDate DATETIME,
    LeaveEndDate DATETIME,
    LeaveType TEXT,
    LeaveReason TEXT
);

CREATE TABLE UserManage (
    UserId TEXT PRIMARY KEY,
    UserName TEXT,
    Permission TEXT,
    UserPassword TEXT,
    DeptName TEXT
);

CREATE TABLE UserPermission (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeviceId TEXT,
    EnrollId INTEGER DEFAULT 0,
    EmpName TEXT,
    DeptName TEXT,
    TimeZone1 INTEGER DEFAULT 0,
    TimeZone2 INTEGER DEFAULT 0,
    TimeZone3 INTEGER DEFAULT 0,
    GroupName TEXT
);

CREATE TABLE UserShift (
    EmpId TEXT,
    EmpName TEXT,
    ShiftDate DATETIME,
    ShiftNo INTEGER DEFAULT 0
);

CREATE TABLE Vacation (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    VacationName TEXT,
    MinUnit DOUBLE DEFAULT 0,
    MinUnitName TEXT,
    RoundOff INTEGER DEFAULT 0,
    CountTime INTEGER DEFAULT 0,
    AddRoundOff INTEGER DEFAULT 0,
    Sign TEXT,
    ForVacation INTEGER DEFAULT 0,
    AttendFlag INTEGER DEFAULT 0
);

-- The administrator that logs in first: user admin with an empty password.
INSERT INTO UserManage (UserId, UserName, Permission, UserPassword, DeptName) VALUES ('admin', 'admin', 'admin', '', '');

-- The root of the department tree: new employees from the devices go to deptId 1.
INSERT INTO Department (deptId, deptName, parentDeptId, deviceDeptId) VALUES (1, 'Company', -1, 0);

-- One row per device model that Machines.DeviceType takes: the model names the device form
-- offers (Resource1.publicDeviceType*) and the access controllers A30 and A50. The counts are
-- left at 0 for the device model form to fill in.
INSERT INTO DeviceType (DeviceFactoryType, CustomerType) VALUES ('544 Series', '544 Series');
INSERT INTO DeviceType (DeviceFactoryType, CustomerType) VALUES ('275 Color Screen', '275 Color Screen');
INSERT INTO DeviceType (DeviceFactoryType, CustomerType) VALUES ('275 Single Door', '275 Single Door');
INSERT INTO DeviceType (DeviceFactoryType, CustomerType) VALUES ('Access Controller', 'Access Controller');
INSERT INTO DeviceType (DeviceFactoryType, CustomerType) VALUES ('Face Device', 'Face Device');
INSERT INTO DeviceType (DeviceFactoryType, CustomerType) VALUES ('Vehicle Barrier Gate', 'Vehicle Barrier Gate');
INSERT INTO DeviceType (DeviceFactoryType, CustomerType) VALUES ('A30', 'A30');
INSERT INTO DeviceType (DeviceFactoryType, CustomerType) VALUES ('A50', 'A50');

-- The attendance rules (frmAttendRule only updates this single row), with the form's defaults.
INSERT INTO AttendBase (FullName, ShortName, WeekFrom, MonthFrom, CrossDay, MaxShift, MinShift, ValidDate, OutFlag, OTFlag,
    WorkingDay, Late, Early, WorkOnFlag, WorkOnLate, WorkOnLateMin, WorkOffFlag, WorkOffEarly, WorkOffEarlyMin,
    OneLate, OneLateAbsent, OneEarly, OneEarlyAbsent, WorkOffOT, WorkOffOTMin)
VALUES ('Company', 'Company', 'Mon', 1, 0, 720, 120, 5, 3, 2,
    480, 10, 5, 0, 'Late', 5, 0, 'Early Leave', 5,
    0, 100, 0, 100, 0, 60);

-- Leave types (AttendFlag 0); the analysis counts leave of these four names.
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Leave', 1, 'Hour', 1, 0, 1, 'L', 1, 0);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Sick Leave', 1, 'Hour', 1, 0, 1, 'S', 1, 0);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Official Leave', 1, 'Hour', 1, 0, 1, 'P', 1, 0);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Home Leave', 1, 'Hour', 1, 0, 1, 'H', 1, 0);

-- Attendance calculation items (AttendFlag 1): frmAttendRule edits them but adds none. Reset,
-- N/In and N/Out are the built-in items whose rules it keeps fixed.
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Late', 1, 'Min', 1, 1, 1, '>', 0, 1);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Early Leave', 1, 'Min', 1, 1, 1, '<', 0, 1);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Absent', 1, 'Workday', 1, 0, 1, 'X', 0, 1);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Overtime', 1, 'Hour', 1, 0, 1, '+', 0, 1);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Out', 1, 'Hour', 1, 0, 1, 'O', 0, 1);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Business Trip', 1, 'Hour', 1, 0, 1, 'B', 0, 1);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('Reset', 1, 'Workday', 1, 0, 1, '-', 0, 1);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('N/In', 1, 'Min', 1, 1, 1, '[', 0, 1);
INSERT INTO Vacation (VacationName, MinUnit, MinUnitName, RoundOff, CountTime, AddRoundOff, Sign, ForVacation, AttendFlag) VALUES ('N/Out', 1, 'Min', 1, 1, 1, ']', 0, 1);
