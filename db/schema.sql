-- The lot catalogue's tables (PostgreSQL), with a few sample rows. db/setup loads it.
create table dmvt (ma_vt varchar(16) primary key, ten_vt varchar(128), ten_vt2 varchar(128), lo_yn smallint not null default 0);
create table dmkh (ma_kh varchar(16) primary key, ten_kh varchar(128), status char(1) not null default '1');
create table dmpokhsx (po_khsx varchar(16) primary key, ten_khsx varchar(128), status char(1) not null default '1');
create table dmlo (
    ma_vt varchar(16) not null,
    ma_lo varchar(16) not null,
    ten_lo varchar(128),
    ten_lo2 varchar(128),
    ngay_nhap date,
    ngay_sx date,
    ngay_bdsd date,
    ngay_hhsd date,
    ngay_kt date,
    lo_nk boolean,
    ma_version varchar(16),
    ma_kh varchar(16),
    po_khsx varchar(16),
    dau_tuan varchar(16),
    status char(1),
    primary key (ma_vt, ma_lo)
);
create table sysmessage (sysid varchar(16), msg_id varchar(8), msg varchar(256), primary key (sysid, msg_id));
create table userinfo (user_name varchar(64) primary key);

insert into dmvt values
    ('VT01', 'Thép tấm', 'Steel plate', 1),
    ('VT02', 'Sơn chống gỉ', 'Anti-rust paint', 1),
    ('VT03', 'Bu lông M10', 'Bolt M10', 0),
    ('VT10', 'Dây điện', 'Cable', 1);
insert into dmkh values
    ('KH01', 'Công ty An Phát', '1'),
    ('KH02', 'Công ty Bình Minh', '1'),
    ('KH03', 'Công ty Cửu Long', '0');
insert into dmpokhsx values
    ('PO01', 'Kế hoạch tháng 1', '1'),
    ('PO02', 'Kế hoạch tháng 2', '1'),
    ('PO03', 'Kế hoạch đã hủy', '0');
insert into dmlo values
    ('VT01', 'L001', 'Lô thép 01', 'Steel lot 01', '2026-01-05', '2025-12-20', '2026-01-10', '2027-01-10', '2028-01-10', false, null, 'KH01', 'PO01', 'T01', '1'),
    ('VT01', 'L002', 'Lô thép 02', 'Steel lot 02', '2026-02-03', '2026-01-25', null, null, null, true, null, 'KH02', 'PO02', 'T05', '1'),
    ('VT02', 'L001', 'Lô sơn 01', null, '2026-03-01', null, null, null, null, false, null, null, null, 'T09', '0');
insert into sysmessage values
    ('Lot', '001', 'Mã vật tư'), ('Lot', '002', 'Mã lô'), ('Lot', '003', 'Ngày nhập'), ('Lot', '004', 'Tên lô'),
    ('Lot', '005', 'Tên lô 2'), ('Lot', '006', 'Ngày sản xuất'), ('Lot', '007', 'Ngày hết hạn sử dụng'),
    ('Lot', '008', 'Ngày hết hạn bảo hành'), ('Lot', '011', 'Trạng thái'), ('Lot', '012', 'Trạng thái'),
    ('Lot', '013', '&Nhận'), ('Lot', '014', '&Hủy'), ('Lot', '015', 'Ngày bắt đầu sử dụng'),
    ('Lot', '016', 'Lô nhập khẩu'), ('Lot', '017', 'Mã version'), ('Lot', '018', 'Mã khách hàng'),
    ('Lot', '019', 'PO kế hoạch sản xuất'), ('Lot', '020', 'Đầu tuần');
