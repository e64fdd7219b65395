-- Baza serwis (MariaDB): SMS wysłane, odebrane i akcje, z kolumnami, które podaje mySql.cs.
create table sms_wyslane (sms_wy_gid varchar(40) primary key, sms_wy_data datetime, sms_wy_tel varchar(20), sms_wy_tresc varchar(160), sms_wy_typ varchar(20), sms_wy_imsi varchar(20), sms_wy_nr_rej varchar(20), sms_wy_polska varchar(20), sms_wy_europa varchar(20), sms_wy_user varchar(50));
create table sms_odebrane (sms_od_gid varchar(40), sms_od_data datetime, sms_od_tresc varchar(160));
create table akcja (ak_idx int auto_increment primary key, ak_nr_ser_rej varchar(20), ak_typ_akcji varchar(20), ak_imsi varchar(20), ak_data_start datetime, ak_data_koniec datetime, ak_status int, ak_user varchar(50), ak_user_zamknieta varchar(50), ak_data_zamknieta datetime, ak_sms_gid varchar(40));
