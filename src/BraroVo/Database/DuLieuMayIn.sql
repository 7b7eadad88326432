-- Cơ sở dữ liệu DuLieuMayIn: mã khách hàng, thông số PLC theo loại thùng, lịch sử in.
-- Access và SQLite đều nhận các câu lệnh này, mỗi câu kết thúc bằng dấu chấm phẩy.
CREATE TABLE KhachHang (MaKH TEXT(50) PRIMARY KEY);
CREATE TABLE ThongSoPLC (ID INTEGER PRIMARY KEY, LoaiThung TEXT(50), WidthPulse TEXT(50), DelayPulse TEXT(50));
CREATE TABLE LichSuIn (ThoiGian DATETIME, MaKH TEXT(50), SoLuong INTEGER);
INSERT INTO ThongSoPLC VALUES (1, 'Nhỏ nhất', '100', '200');
INSERT INTO ThongSoPLC VALUES (2, 'Nhỏ vừa', '150', '250');
INSERT INTO ThongSoPLC VALUES (3, 'Vừa', '200', '300');
INSERT INTO ThongSoPLC VALUES (4, 'To', '300', '400');
INSERT INTO KhachHang VALUES ('KH01');
INSERT INTO KhachHang VALUES ('KH02');
