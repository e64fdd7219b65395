-- Baza rejestratorów (PostgreSQL): to, co czytają Form1 i RecorderHeaderForm.
create table klient (kl_id serial primary key, kl_nazwa varchar(100), kl_miasto varchar(100), kl_telefon varchar(20));
create table pojazd (aut_id serial primary key, aut_nr_rej varchar(20), aut_kl_id integer references klient);
create table karta_sim (ksm_id serial primary key, seryjny_ varchar(20), ksm_nr_telefonu varchar(20), ksm_imsi varchar(20));
create table rejestrator (seryjny integer primary key, rej_aut_id integer references pojazd, rej_ksm_id integer references karta_sim);
create table pozycje (rejestrator_serial integer, czas timestamp, szerokosc numeric(9,6), dlugosc numeric(9,6), predkosc integer);
create table zdarzenia (rejestrator_serial integer, czas timestamp, typ varchar(50), opis varchar(200));
create table dane_techniczne (rejestrator_serial integer, read_time timestamp, bajty bytea);
