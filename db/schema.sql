-- Schema of the page's database (PostgreSQL), for the SQL Server statements the page was written for.

-- SQL Server's isnull, which the given SQL calls.
create function isnull(anyelement, anyelement) returns anyelement language sql immutable as 'select coalesce($1, $2)';

create table collinfo (college_code int primary key, collname varchar(100) not null);

create table course (course_id int primary key, college_code int not null, course_name varchar(100) not null, type varchar(50), mode varchar(10));

create table department (dept_code int primary key, dept_name varchar(100) not null, college_code int not null);

create table degree (degree_code int primary key, college_code int not null, course_id int not null, dept_code int not null);

-- The saved print settings of each page of a college.
create table Print_Master_Setting (college_code int not null, Form_Name varchar(100) not null,
    University int not null default 0,
    District int not null default 0,
    State int not null default 0,
    Left_Logo int not null default 0,
    Right_Logo int not null default 0,
    Address1 int not null default 0,
    Address2 int not null default 0,
    Address3 int not null default 0,
    Degree int not null default 0,
    Semester int not null default 0,
    Roll_No int not null default 0,
    Reg_No int not null default 0,
    Student_Name_ int not null default 0,
    Father_Name int not null default 0,
    Mother_Name int not null default 0,
    Degree_Name int not null default 0,
    Admin_No int not null default 0,
    App_No int not null default 0,
    Valid_Date int not null default 0,
    CollegeName int not null default 0,
    Year int not null default 0,
    seattype int not null default 0,
    MobileNo int not null default 0,
    Email int not null default 0,
    Website int not null default 0,
    Category int not null default 0);

-- The check-box settings each page saves, as '0' or '1'.
create table New_Print_Master_Setting (
    Validitydate varchar(50),
    CollegeName varchar(1),
    Collegeaddress1 varchar(1),
    Collegeaddress2 varchar(1),
    Collegeaddress3 varchar(1),
    Collegeleftlogo varchar(1),
    Collegerightlogo varchar(1),
    District varchar(1),
    State varchar(1),
    University varchar(1),
    Time varchar(1),
    Dgree varchar(1),
    Semester varchar(1),
    Rollno varchar(1),
    Regno varchar(1),
    Studname varchar(1),
    Fathername varchar(1),
    Mothername varchar(1),
    Degreename varchar(1),
    Adminno varchar(1),
    appno varchar(1),
    year varchar(1),
    seattype varchar(1),
    Boarding varchar(1),
    MobileNo varchar(1),
    Mail varchar(1),
    Website varchar(1),
    CommonseatType varchar(1),
    AllotedFee varchar(1),
    Fine varchar(1),
    Balance varchar(1),
    SemYear varchar(1),
    Preivous varchar(1),
    Excess varchar(1),
    Total varchar(1),
    FineInRow varchar(1),
    TotColumn varchar(1),
    Concession varchar(1),
    Student_Copy varchar(1),
    FeeAmount varchar(1),
    DedAmount varchar(1),
    TotAmount varchar(1),
    PaidAmount varchar(1),
    ShowBalOnly varchar(1),
    SemSelect varchar(1),
    dateTime varchar(1),
    collegeCode varchar(20) not null,
    PageFrom varchar(100) not null);

create table print_history (history_id serial primary key, column_header varchar(200), grip1_value varchar(200), collegecode varchar(20),
    header int, footer int, concession int, user_code varchar(50), pagename varchar(100), batch_year varchar(50), boarding_stud varchar(50),
    seattype varchar(50), receipt_year varchar(50), category_name varchar(100), t_date varchar(50), saved_on timestamp not null default now());

-- Records one history entry of a page's print settings.
create function print_history_insert(column_header varchar = null, grip1_value varchar = null, collegecode varchar = null,
    header int = null, footer int = null, concession int = null, user_code varchar = null, pagename varchar = null,
    batch_year varchar = null, boarding_stud varchar = null, seattype varchar = null, receipt_year varchar = null,
    category_name varchar = null, t_date varchar = null) returns void language sql as $$
    insert into print_history (column_header, grip1_value, collegecode, header, footer, concession, user_code, pagename,
        batch_year, boarding_stud, seattype, receipt_year, category_name, t_date)
    values (column_header, grip1_value, collegecode, header, footer, concession, user_code, pagename,
        batch_year, boarding_stud, seattype, receipt_year, category_name, t_date) $$;

-- The college's fee headers and bank accounts, which this page reads and does not make.
create table fee_header (header_pk serial primary key, college_code int not null, header_name varchar(100) not null);

create table college_bank (bank_pk serial primary key, college_code int not null, bank_name varchar(100) not null, acc_no varchar(30) not null);

-- Group headers: each fee header, for a stream, under a group header with its display stream and bank account.
create table challan_group_header (group_pk serial primary key, college_code int not null, group_header varchar(100) not null,
    header_pk int not null, stream varchar(50) not null default '', display_stream varchar(100), bank_pk int);

-- The challan titles of a college.
create table challan_title (title_code serial primary key, college_code int not null, title_name varchar(100) not null);

-- The group headers stored for a title and a department (degree).
create table challan_degree_header (college_code int not null, title_code int not null, degree_code int not null,
    group_header varchar(100) not null, primary key (title_code, degree_code, group_header));

-- The challan print settings of a college.
create table challan_print_setting (college_code int primary key, term_display boolean not null, counter varchar(50) not null,
    particulars varchar(200) not null, degree_acronym boolean not null, use_ifsc boolean not null, smart_no varchar(20) not null,
    denomination varchar(100) not null, from_year varchar(4) not null, to_year varchar(4) not null, ledgerwise boolean not null,
    office_footer varchar(200) not null);
