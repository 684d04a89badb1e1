-- Sample data, loaded after src/schema.sql: one container in the yard with a gate pass to leave by road.
INSERT INTO Transpt_Req (TicketNo, SCN, Book_Ref_No, PM_No, Driver_Name, gateType, SubmitStatus, Cont_ETA_Date, Haulier, Cont_No1, GatePassNo, Cont_No1_Size, Cont_Type1, Cont_Status1)
VALUES ('T0001', 'SCN0001', 'BL0001', 'PM0001', 'A. Driver', 'OUT', 'S', '2026-12-14 09:00:00', 'HAUL1', 'CONT0000001', 'GP0001', 20, 'GP', 'FCL');

INSERT INTO gatepass (gatepassno, containerno, gateType, mode, scn, dateissue, Operator, shipAgent, contAgent, location, contstatus, [size], haulier, vehicleno, driver, checkedin, autoin, MasterBLNo, TicketNo)
VALUES ('GP0001', 'CONT0000001', 'OUT', 'RD', 'SCN0001', '2026-12-13 08:00:00', 'OPR1', 'AGT1', 'AGT1', 'A01021', 'FCL', 20, 'HAUL1', 'WXY1234', 'A. Driver', 0, 0, 'BL0001', 'T0001');

INSERT INTO contCurrentCY (inwardno, cycleno, scn, containerno, operator, contAgent, shipAgent, status, mode, [size], cylocation, datein)
VALUES ('2612011', '2612011', 'SCN0001', 'CONT0000001', 'OPR1', 'AGT1', 'AGT1', 'FCL', 'RD', 20, 'A01021', '2026-12-01 10:30:00');

INSERT INTO cycle (cycleno, scn, containerno, datestart, completed) VALUES ('2612011', 'SCN0001', 'CONT0000001', '2026-12-01 10:30:00', 0);

INSERT INTO locationCY (block, row, bay, tier, Physical, location, containerno, [size], scn, type)
VALUES ('A', 1, 2, 1, 'A0102', 'A01021', 'CONT0000001', 20, 'SCN0001', 'GP');

INSERT INTO Storage (cycleno, containerno) VALUES ('2612011', 'CONT0000001');

INSERT INTO importitem (containerno, scn) VALUES ('CONT0000001', 'SCN0001');
