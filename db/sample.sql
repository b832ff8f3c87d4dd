-- Sample rows for the example and the tests.
INSERT INTO t_base_company (id, org_code, customs_code, name, shipper, shipper_address, shipper_telephone, shipper_country, sender_id)
VALUES ('c0000000-0000-0000-0000-000000000001', '91330100MA2', '3301960001', 'Jaldero Trading Co.', 'Jaldero Warehouse', '1 Harbour Road, Ningbo', '0574-88880000', '142', 'JALDERO01');

INSERT INTO t_base_customer (id, name, code, sender_id, org_code, customs_code)
VALUES ('c1000000-0000-0000-0000-000000000001', 'Blue Harbour Foods', 'BHF', 'BHF01', '91330200XY1', '3302960002');

INSERT INTO t_store_goods (id, name, code, brand, bar_code, unit, defalut_unit, defalut_second_unit, gross_weight, net_weight, currency, unit_price, country, is_gift_flag, customer_id, add_time)
VALUES ('a0000000-0000-0000-0000-000000000001', 'Milk Powder', 'G001', 'Alpen', '9400000000011', '007', '007', '035', '1.6', '1.5kg', '142', '10.50', '609', '0', 'c1000000-0000-0000-0000-000000000001', '2026-11-01 09:00'),
       ('a0000000-0000-0000-0000-000000000002', 'Green Tea', 'G002', 'Hillside', '6900000000022', '007', '007', '035', '0.6', '0.5', '142', '4.00', '142', '0', 'c1000000-0000-0000-0000-000000000001', '2026-11-01 09:00');

INSERT INTO t_store_unit (id, goods_id, unit, times, customs_code, is_common, is_min_unit, description, sort)
VALUES ('e0000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000001', '007', 1, '007', '1', '1', 'piece', 1);

-- SO002 leaves pro_amount, description, modify_user and modify_time NULL.
INSERT INTO t_store_order (id, order_bill_no, order_no, customer_id, customer_code, customer_order_no, order_date, consignee, consignee_address, consignee_telephone,
    consignee_country, consignee_province, consignee_city, consignee_district, consignee_province_no, consignee_city_no, consignee_district_no,
    pro_amount, total_ord, description, status, add_time, modify_user, modify_time, goods_value, freight, pay_company, pay_no)
VALUES ('b0000000-0000-0000-0000-000000000001', 'B001', 'SO001', 'c1000000-0000-0000-0000-000000000001', 'BHF', 'BHF-1001', '2026-12-01 10:00', 'Li Wei', '8 West Lake Road', '13800000001',
    '142', 'Zhejiang', 'Hangzhou', 'Xihu', '330000', '330100', '330106',
    25.00, 3, 'two lines', '1', '2026-12-01 10:00', 'c1000000-0000-0000-0000-000000000001', '2026-12-02 11:00', 25.00, 0, 'Jaldero Pay', 'P1001'),
       ('b0000000-0000-0000-0000-000000000002', 'B002', 'SO002', 'c1000000-0000-0000-0000-000000000001', 'BHF', 'BHF-1002', '2026-12-03 15:30', 'Zhang Min', '66 River Street', '13800000002',
    '142', 'Jiangsu', 'Suzhou', 'Gusu', '320000', '320500', '320508',
    NULL, 4, NULL, '1', '2026-12-03 15:30', NULL, NULL, 16.00, 0, 'Jaldero Pay', 'P1002');

INSERT INTO t_store_order_detail (id, order_id, goods_id, customer_sku_code, goods_sku_code, goods_sku_name, bar_code, brand, amount, unit, unit_price, unit_tax_price, total, is_gift_flag, sort)
VALUES ('f0000000-0000-0000-0000-000000000001', 'b0000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000001', 'BHF-MP', 'G001', 'Milk Powder', '9400000000011', 'Alpen', 2, '007', 10.00, 10.50, 21.00, '0', 1),
       ('f0000000-0000-0000-0000-000000000002', 'b0000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000002', 'BHF-GT', 'G002', 'Green Tea', '6900000000022', 'Hillside', 1, '007', 3.50, 4.00, 4.00, '0', 2),
       ('f0000000-0000-0000-0000-000000000003', 'b0000000-0000-0000-0000-000000000002', 'a0000000-0000-0000-0000-000000000002', 'BHF-GT', 'G002', 'Green Tea', '6900000000022', 'Hillside', 4, '007', 3.50, 4.00, 16.00, '0', 1);

INSERT INTO t_store_logistics_company (id, org_code, customs_code, name, address, linkman, mobile, add_time)
VALUES ('d0000000-0000-0000-0000-000000000001', '91330100LC1', '3301980003', 'Swift Logistics', '20 Port Avenue, Ningbo', 'Chen Gang', '13900000003', '2026-10-01 08:00');

INSERT INTO t_store_date_car (id, car_name, driver, car_no, out_date, out_time, status, is_template, logistics_company_id, add_time)
VALUES ('d1000000-0000-0000-0000-000000000001', 'Van 1', 'Wang Qiang', 'ZJ-B12345', '2026-12-14', '09:30', '1', '0', 'd0000000-0000-0000-0000-000000000001', '2026-12-10 08:00');

INSERT INTO t_store_order_logistics (id, bill_code, source_code, source_order_code, logistics_date, logistics_code, logistics_name, consignee, consignee_countory,
    consignee_province, consignee_city, consignee_district, consignee_address, net_weight, weight, insure_fee, freight, pack_no, consignee_telephone, shipper)
VALUES ('d2000000-0000-0000-0000-000000000001', 'SW1000000001', 'BHF', 'SO001', '2026-12-14', 'SWIFT', 'Swift Logistics', 'Li Wei', '142',
    'Zhejiang', 'Hangzhou', 'Xihu', '8 West Lake Road', 3.5, 3.7, 0, 12.00, 1, '13800000001', 'Jaldero Warehouse');

INSERT INTO v_t_store_order_goods_stock (id, order_id, sku_code, goods_name, amount, stock_data)
VALUES ('90000000-0000-0000-0000-000000000001', 'b0000000-0000-0000-0000-000000000001', 'G001', 'Milk Powder', 2, 'A-01-01:2'),
       ('90000000-0000-0000-0000-000000000002', 'b0000000-0000-0000-0000-000000000001', 'G002', 'Green Tea', 1, 'A-02-03:1'),
       ('90000000-0000-0000-0000-000000000003', 'b0000000-0000-0000-0000-000000000002', 'G002', 'Green Tea', 4, 'A-02-03:4');

INSERT INTO t_sys_token (id, user_name, login_time, token, last_action_time)
VALUES ('80000000-0000-0000-0000-000000000001', 'admin', '2026-12-13 08:00', 'token-0001', '2026-12-13 08:30');
