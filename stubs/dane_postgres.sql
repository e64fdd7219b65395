-- Przykładowe dane do bazy rejestratorów (stubs/start.sh ładuje raz, po ProgramSerwis/sql/postgres.sql).
insert into klient (kl_id, kl_nazwa, kl_miasto, kl_telefon) values
 (1, 'Trans-Pol Sp. z o.o.', 'Warszawa', '48221002000'), (2, 'Auto-Kurier', 'Kraków', '48123004000'), (3, 'Logistyka Nowak', 'Gdańsk', '48587006000');
insert into pojazd (aut_id, aut_nr_rej, aut_kl_id) values (1, 'WA 12345', 1), (2, 'WA 54321', 1), (3, 'KR 77001', 2), (4, 'GD 40302', 3);
insert into karta_sim (ksm_id, seryjny_, ksm_nr_telefonu, ksm_imsi) values
 (1, '10000001', '48600100200', '260060000000001'), (2, '10000002', '48600100201', '260060000000002'),
 (3, '10000003', '48600100202', '260060000000003'), (4, '10000004', '48600100203', '260060000000004');
insert into rejestrator (seryjny, rej_aut_id, rej_ksm_id) values (10000001, 1, 1), (10000002, 2, 2), (10000003, 3, 3), (10000004, 4, 4);
select setval('klient_kl_id_seq', 3), setval('pojazd_aut_id_seq', 4), setval('karta_sim_ksm_id_seq', 4);
insert into pozycje (rejestrator_serial, czas, szerokosc, dlugosc, predkosc)
 select s, timestamp '2026-03-02 08:00' + n * interval '15 minutes', 52.2297 + n * 0.01, 21.0122 + n * 0.01, 40 + n * 5
 from generate_series(10000001, 10000004) s, generate_series(0, 3) n;
insert into zdarzenia (rejestrator_serial, czas, typ, opis)
 select s, timestamp '2026-03-02 08:00' + n * interval '1 hour', (array['Zapłon', 'Przekroczenie prędkości', 'Postój'])[n + 1], 'Zdarzenie ' || (n + 1)
 from generate_series(10000001, 10000004) s, generate_series(0, 2) n;
-- bajty: 256-bajtowy nagłówek, numer seryjny w BCD w bajtach 0x10-0x13.
insert into dane_techniczne (rejestrator_serial, read_time, bajty)
 select s, t::timestamp, decode(rpad(repeat('0', 32) || s, 512, '0'), 'hex')
 from (values (10000001, '2026-03-01 10:00'), (10000001, '2026-03-05 12:30'), (10000002, '2026-03-03 09:15')) v(s, t);
