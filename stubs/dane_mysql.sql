-- Przykładowe dane do bazy serwis (stubs/start.sh ładuje raz, po ProgramSerwis/sql/mysql.sql).
insert into sms_wyslane values
 ('gid-0001', '2026-03-02 10:00:00', '48600100200', 'STATUS?', 'status', '260060000000001', '10000001', '2026-03-02 10:00', '2026-03-02 09:00', 'serwis'),
 ('gid-0002', '2026-03-03 11:00:00', '48600100201', 'RESET', 'reset', '260060000000002', '10000002', '2026-03-03 11:00', '2026-03-03 10:00', 'serwis'),
 ('gid-0003', '2026-03-04 12:00:00', '48600100202', 'GPS?', 'gps', '260060000000003', '10000003', '2026-03-04 12:00', '2026-03-04 11:00', 'serwis'),
 ('gid-0004', '2026-03-06 08:00:00', '48600100200', 'GPS?', 'gps', '260060000000001', '10000001', '2026-03-06 08:00', '2026-03-06 07:00', 'serwis');
insert into sms_odebrane values ('gid-0001', '2026-03-02 10:01:00', 'STATUS OK GPS 12');
insert into akcja (ak_nr_ser_rej, ak_typ_akcji, ak_imsi, ak_data_start, ak_data_koniec, ak_status, ak_user, ak_user_zamknieta, ak_data_zamknieta, ak_sms_gid) values
 ('10000001', 'status', '260060000000001', '2026-03-02 10:00:00', null, 1, 'serwis', 'serwis', '2026-03-02 10:05:00', 'gid-0001'),
 ('10000002', 'reset', '260060000000002', '2026-03-03 11:00:00', null, 0, 'serwis', null, null, 'gid-0002'),
 ('10000003', 'gps', '260060000000003', '2026-03-04 12:00:00', null, 2, 'serwis', 'serwis', '2026-03-04 12:10:00', 'gid-0003');
