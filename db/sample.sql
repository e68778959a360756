-- Sample data: three colleges, their courses, departments and degrees.
insert into collinfo values (13, 'Anna Arts College'), (14, 'Bharathi Science College'), (15, 'Cauvery College of Education');

insert into course values
    (1, 13, 'B.A.', 'Day', '1'), (2, 13, 'B.Com.', 'Day', null), (3, 13, 'M.A.', 'Evening', '3'),
    (4, 14, 'B.Sc.', 'Day', '0'), (5, 14, 'M.Sc.', 'Day', '1'),
    (6, 15, 'B.Ed.', '', '1');

insert into department values
    (1, 'English', 13), (2, 'Tamil', 13), (3, 'Commerce', 13), (4, 'History', 13),
    (5, 'Physics', 14), (6, 'Chemistry', 14), (7, 'Education', 15);

insert into degree values
    (101, 13, 1, 1), (102, 13, 1, 2), (103, 13, 2, 3), (104, 13, 3, 4),
    (201, 14, 4, 5), (202, 14, 4, 6), (203, 14, 5, 5),
    (301, 15, 6, 7);

insert into Print_Master_Setting (college_code, Form_Name, University, District, CollegeName, Category)
    values (13, 'FeeCollect.aspx', 1, 1, 1, 1);

insert into fee_header (college_code, header_name) values
    (15, 'Tuition Fee'), (15, 'Exam Fee'), (15, 'Library Fee'), (15, 'Hostel Fee'),
    (13, 'Tuition Fee'), (13, 'Exam Fee');

insert into college_bank (college_code, bank_name, acc_no) values
    (15, 'State Bank', '300100200'), (15, 'Canara Bank', '1100223344'), (13, 'Indian Bank', '6021001');

insert into challan_title (college_code, title_name) values (15, 'I Year'), (15, 'II Year'), (13, 'I Semester');

insert into challan_group_header (college_code, group_header, header_pk, stream, display_stream, bank_pk) values
    (15, 'Academic Fees', 1, '', 'B.Ed.', 1), (15, 'Academic Fees', 2, '', 'B.Ed.', 1), (15, 'Other Fees', 3, '', 'B.Ed.', 2),
    (13, 'College Fees', 5, 'Day', 'Day', 3);
