-- Tables named by the SQL written out in src/ and by DataAccess's own statements, with the
-- columns those statements use. Identifiers are unquoted, so they fold to lower case and match
-- the statements whatever case they are written in.
-- The role's search_path is dbo, public: T, dbo.T and idsystem.dbo.T name one table.

SET client_min_messages = warning;
CREATE SCHEMA IF NOT EXISTS dbo;
SET search_path = dbo, public;

-- DataAccess: history of user actions (WriteLog with three arguments and its other names).
CREATE TABLE IF NOT EXISTS tbhistory (
    id serial PRIMARY KEY,
    logtime timestamp NOT NULL,
    objectname text,
    functionname text,
    action text
);

-- ReportForm6
CREATE TABLE IF NOT EXISTS tbdepartment (
    deptid text,
    deptname text
);

CREATE TABLE IF NOT EXISTS tbshedule (
    shdid text,
    shdcode text,
    descriptions text,
    seconds numeric
);

CREATE TABLE IF NOT EXISTS tbemployee (
    empid text,
    empname text,
    deptid text
);

CREATE TABLE IF NOT EXISTS tbemployeesetup (
    empid text,
    shdid text,
    seconds numeric,
    startdate timestamp,
    createddate timestamp,
    mode text
);

-- AccountForm
CREATE TABLE IF NOT EXISTS tblemployee (
    userid text,
    empcode text,
    fullname text,
    pass text
);

-- CalendarForm.3: tu_ngay is matched against the typed text as it is.
CREATE TABLE IF NOT EXISTS tbl_dinhbien (
    tu_ngay text,
    den_ngay timestamp,
    sang_bd timestamp,
    sang_kt timestamp,
    chieu_bd timestamp,
    chieu_kt text,
    tang_ca_tu text,
    tang_ca_den text,
    ghi_chu text
);

-- CaptureForm.3
CREATE TABLE IF NOT EXISTS hr_employeeinfo (
);

CREATE TABLE IF NOT EXISTS hr_offfill (
    captainam text,
    off numeric,
    offstring text,
    ngayapung timestamp
);

-- ConfigurationForm2
CREATE TABLE IF NOT EXISTS sp_users (
    tentruycap text,
    manhanvien text,
    thoigiansua timestamp,
    tenhienthi text
);

-- DataEditorControl
CREATE TABLE IF NOT EXISTS options (
    id text
);

-- DataEntryForm3
CREATE TABLE IF NOT EXISTS nhanvien (
    hoten text,
    manv int
);

CREATE TABLE IF NOT EXISTS chungtu (
    macv int
);

-- DataEntryForm6: the update writes every value as an N'...' literal, so those columns are text.
CREATE TABLE IF NOT EXISTS thoitietmoavang_bomuoi (
    mathoitiet text,
    tenthoitiet text,
    huy text,
    tungay text,
    sophutvang text,
    lydo text,
    ngaycapnhat text
);

-- DataMergeForm.3
CREATE TABLE IF NOT EXISTS tblbaocaochamcongtieutqml (
    idbaocao text,
    idthoigian text,
    nguoicap text,
    idphongban text,
    ngaylamdon timestamp
);

-- EntryForm
CREATE TABLE IF NOT EXISTS worklocationhanhchanh (
    maphanhchanh text,
    tenhanhchanh text
);

-- The grid sizes the first two columns of SELECT *.
CREATE TABLE IF NOT EXISTS worklocationcalv (
    macalv text,
    tencalv text,
    maphongban text
);

-- ImportForm
CREATE TABLE IF NOT EXISTS ht_trangthaichung (
    autoid int,
    diengiai text,
    ten text,
    nhom int
);

-- NameEntryForm
CREATE TABLE IF NOT EXISTS donvi (
    madv text,
    tendv text,
    tt text,
    note text
);

-- PageEditorControl2: SELECT * is read by position: id, then two texts.
CREATE TABLE IF NOT EXISTS id_win (
    id_l bigint,
    output text,
    search text
);

-- QueryResultsPanel
CREATE TABLE IF NOT EXISTS ct_mmay_hcd_int (
    macc text,
    ngay timestamp,
    hoten text,
    ygio text,
    rgio text,
    tongtg numeric,
    nghi text,
    loai_lvinh text,
    quan_tinh text,
    lvso text,
    ld_tinh text,
    whu text
);

-- RecordGridControl
CREATE TABLE IF NOT EXISTS chitieuthanhtich (
    ma text,
    ten text,
    level int
);

-- RecordsControl: SELECT * is read by position: code, name, path.
CREATE TABLE IF NOT EXISTS tinhtrangngaycong (
    code text,
    name text,
    path text
);

-- RecordsPanel2: the update takes the name from the second column.
CREATE TABLE IF NOT EXISTS idandname (
    id text,
    name text,
    congtrinh text
);

-- ReportFilterForm
CREATE TABLE IF NOT EXISTS timekeeperdata (
    lastname text,
    firstname text,
    badgenumber text,
    time timestamp,
    deptname text
);

-- ReportForm2.5
CREATE TABLE IF NOT EXISTS dangkytaikhoan (
    userid text,
    dangkyngay timestamp,
    ketquagiaiquyet numeric
);

-- ReportForm2.11
CREATE TABLE IF NOT EXISTS inbanhang (
    tenhh text,
    soluong numeric,
    hangid text
);

-- ReportForm3.11
CREATE TABLE IF NOT EXISTS project_id_customer (
    id_provider text
);

-- ReportForm4.10
CREATE TABLE IF NOT EXISTS tbl_attendance_ngaynghi (
    ngaynghi timestamp,
    idname text
);

-- ReportForm5
CREATE TABLE IF NOT EXISTS bytename (
    codeid text,
    description text
);

CREATE TABLE IF NOT EXISTS registerhistory (
    laundryid text
);

CREATE TABLE IF NOT EXISTS lg_activehistory (
    laundryid text,
    expireddate timestamp,
    dateactive timestamp
);

-- ReportForm7
CREATE TABLE IF NOT EXISTS dmmononthi (
    mamon text
);

CREATE TABLE IF NOT EXISTS uoctinhvuotgiothi (
    idmatonthi text
);

-- ReportForm8: the insert puts a date into sotiencong and the current time into ngaytc.
CREATE TABLE IF NOT EXISTS loaitiencong (
    maloaitiencong text,
    tenloaitiencong text
);

CREATE TABLE IF NOT EXISTS nhantiencong (
    mantc text,
    tenntc text
);

CREATE TABLE IF NOT EXISTS nguoitinhcong (
    manguoitc text,
    tennguoitc text,
    maloaitiencong text
);

CREATE TABLE IF NOT EXISTS cornerexporthis (
    cajsymbol timestamp,
    cornersymbol text
);

CREATE TABLE IF NOT EXISTS nhaptiencong (
    maloaitiencong text,
    manguoitc text,
    sotiencong text,
    ngaytc timestamp,
    mantc text,
    xacnhan int,
    syncdatasite int
);

-- ReportForm11
CREATE TABLE IF NOT EXISTS server (
    tenmay text
);

CREATE TABLE IF NOT EXISTS lichsuchamcong (
    tendangnhap text,
    tencauhinh text
);

CREATE TABLE IF NOT EXISTS log (
    manhanvien text,
    loaimay int,
    mamaychamcong text,
    id numeric,
    ngay timestamp,
    thietbiid text
);

-- ReportForm12
CREATE TABLE IF NOT EXISTS vat_tu (
    ma_so_vat_tu text,
    ten_vat_tu text
);

CREATE TABLE IF NOT EXISTS phieu_xuat_kho (
    so_phieu_xuat_kho text,
    ngay_xuat_kho timestamp,
    loai_phieu_xuat int
);

CREATE TABLE IF NOT EXISTS chi_tiet_xuat_kho (
    so_phieu_xuat_kho text,
    ma_so_vat_tu text,
    ma_so_tra_vat_tu text,
    don_gia numeric,
    so_luong_xuat_kho numeric,
    tong_tien numeric
);

CREATE TABLE IF NOT EXISTS tra_vat_tu_noi_bo (
    so_phieu_xuat_kho text,
    ma_so_tra_vat_tu text,
    ngay_tra timestamp
);

CREATE TABLE IF NOT EXISTS muon_vat_tu (
    ma_so_vat_tu text,
    trang_thai int,
    ngay_muon timestamp
);

-- ReportForm12.8
CREATE TABLE IF NOT EXISTS department (
    dep_id text,
    dep_name text,
    time_begin text,
    time_end text
);

CREATE TABLE IF NOT EXISTS mode_work (
    mode_id text,
    mode_work text
);

CREATE TABLE IF NOT EXISTS duty_dep (
    dep_id text,
    mode_id text,
    duty text,
    off_schedule text
);

-- ScheduleForm: the date is read from the first column of SELECT *.
CREATE TABLE IF NOT EXISTS data1 (
    startdate timestamp,
    name text
);
