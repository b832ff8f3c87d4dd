-- Tables for the [Table] entities of JALDERO.Store.Entity: a column for each [Column] property.
SET client_min_messages = warning;
DROP TABLE IF EXISTS t_base_company, t_base_customer, t_store_date_car, t_store_goods,
    t_store_logistics_company, t_store_order, t_store_order_detail, t_store_order_logistics,
    v_t_store_order_goods_stock, t_store_unit, t_sys_token CASCADE;

CREATE TABLE t_base_company (
    id uuid PRIMARY KEY,
    org_code varchar(50),
    customs_code varchar(50),
    name varchar(200),
    shipper varchar(100),
    shipper_address varchar(200),
    shipper_telephone varchar(50),
    shipper_country varchar(50),
    note varchar(500),
    sender_id varchar(50),
    app_uid varchar(50),
    app_uname varchar(100)
);

CREATE TABLE t_base_customer (
    id uuid PRIMARY KEY,
    name varchar(200),
    code varchar(50),
    sender_id varchar(50),
    app_uid varchar(50),
    app_uname varchar(100),
    org_code varchar(50),
    customs_code varchar(50)
);

CREATE TABLE t_store_date_car (
    id uuid PRIMARY KEY,
    car_name varchar(100),
    driver varchar(50),
    car_no varchar(50),
    out_date date,
    out_time varchar(20),
    status varchar(20),
    is_template varchar(1),
    logistics_company_id uuid,
    add_user uuid,
    add_time timestamp
);

CREATE TABLE t_store_goods (
    id uuid PRIMARY KEY,
    name varchar(200),
    spell_1 varchar(50),
    spell_2 varchar(50),
    code varchar(50),
    goods_number varchar(50),
    customer_code varchar(50),
    tax_number varchar(50),
    brand varchar(100),
    bar_code varchar(50),
    category_id uuid,
    unit varchar(20),
    unit_type uuid,
    defalut_unit varchar(20),
    defalut_second_unit varchar(20),
    unit_weight varchar(20),
    weigth_unit varchar(20),
    goods_tax varchar(50),
    declare_element varchar(500),
    material_no varchar(50),
    numbers varchar(50),
    shelf_life varchar(50),
    gross_weight varchar(20),
    net_weight varchar(20),
    place_of_production varchar(100),
    manufacturer varchar(200),
    manufacturer_country varchar(50),
    specifications varchar(200),
    currency varchar(20),
    unit_price varchar(20),
    country varchar(50),
    overseas_food_production_enterprise_registration_number varchar(100),
    gate_code varchar(50),
    gate_number varchar(50),
    default_wearshouse_id uuid,
    is_gift_flag varchar(1),
    customer_id uuid,
    add_user uuid,
    add_time timestamp
);

CREATE TABLE t_store_logistics_company (
    id uuid PRIMARY KEY,
    org_code varchar(50),
    customs_code varchar(50),
    customs_name varchar(200),
    name varchar(200),
    website varchar(200),
    address varchar(200),
    linkman varchar(50),
    telphone varchar(50),
    mobile varchar(50),
    add_user uuid,
    add_time timestamp
);

-- Serves t_store_order, t_store_order_serivce and t_store_pda_order.
CREATE TABLE t_store_order (
    id uuid PRIMARY KEY,
    order_bill_no varchar(50),
    order_bill_status varchar(20),
    order_no varchar(50),
    customer_id uuid,
    customer_code varchar(50),
    customer_order_no varchar(50),
    order_date timestamp,
    consignee varchar(100),
    id_card varchar(50),
    consignee_address varchar(200),
    consignee_telephone varchar(50),
    consignee_country varchar(50),
    consignee_province varchar(50),
    consignee_city varchar(50),
    consignee_district varchar(50),
    consignee_province_no varchar(20),
    consignee_city_no varchar(20),
    consignee_district_no varchar(20),
    pro_amount numeric,
    total_ord integer,
    pro_remark varchar(500),
    description varchar(500),
    status varchar(20),
    action_status varchar(20),
    add_user uuid,
    add_time timestamp,
    modify_user uuid,
    modify_time timestamp,
    goods_value numeric,
    freight numeric,
    pay_company varchar(200),
    pay_company_no varchar(50),
    pay_no varchar(50)
);

CREATE TABLE t_store_order_detail (
    id uuid PRIMARY KEY,
    order_id uuid,
    goods_id uuid,
    customer_sku_code varchar(50),
    goods_sku_code varchar(50),
    goods_sku_name varchar(200),
    bar_code varchar(50),
    brand varchar(100),
    description varchar(500),
    amount numeric,
    unit varchar(20),
    unit_price numeric,
    unit_tax_price numeric,
    total numeric,
    is_gift_flag varchar(1),
    sort integer
);

CREATE TABLE t_store_order_logistics (
    id uuid PRIMARY KEY,
    bill_code varchar(50),
    source_code varchar(50),
    source_order_code varchar(50),
    logistics_date varchar(50),
    logistics_code varchar(50),
    logistics_name varchar(200),
    creator varchar(50),
    consignee varchar(100),
    consignee_countory varchar(50),
    consignee_province varchar(50),
    consignee_city varchar(50),
    consignee_district varchar(50),
    consignee_address varchar(200),
    net_weight numeric,
    weight numeric,
    insure_fee numeric,
    freight numeric,
    pack_no integer,
    consignee_telephone varchar(50),
    shipper varchar(100),
    shipper_address varchar(200),
    shipper_telephone varchar(50)
);

-- The source tables of this stock view are not known: it is kept as a plain table.
CREATE TABLE v_t_store_order_goods_stock (
    id uuid PRIMARY KEY,
    order_id uuid,
    sku_code varchar(50),
    goods_name varchar(200),
    amount numeric,
    stock_data varchar(2000)
);

CREATE TABLE t_store_unit (
    id uuid PRIMARY KEY,
    goods_id uuid,
    unit varchar(20),
    times numeric,
    customs_code varchar(20),
    is_common varchar(1),
    is_min_unit varchar(1),
    description varchar(200),
    parent_id uuid,
    sort integer,
    add_user uuid,
    add_time timestamp
);

CREATE TABLE t_sys_token (
    id uuid PRIMARY KEY,
    user_name varchar(50),
    login_time timestamp,
    token varchar(200),
    last_action_time timestamp,
    logout_time timestamp
);

-- The region codes of an order under the names of the region columns.
CREATE VIEW v_t_store_order_consignee_code AS
SELECT id, order_no, consignee_country,
       consignee_province_no AS consignee_province,
       consignee_city_no AS consignee_city,
       consignee_district_no AS consignee_district
FROM t_store_order;
