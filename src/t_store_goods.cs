using System;
using JALDERO.Lite;
using JALDERO.DBModule;


namespace JALDERO.Store.Entity
{
    /// <summary>
    /// 商品维护表
    /// </summary>
	[Table("t_store_goods", "id")]
    public class t_store_goods : BaseEntity
    {
        /// <summary>
		/// 商品id
		/// </summary>
        [Column]
		public Guid id { get;set; }

        /// <summary>
		/// 名称
		/// </summary>
        [Column]
		public string name { get;set; }

        /// <summary>
		/// 简拼首字符
		/// </summary>
        [Column]
		public string spell_1 { get;set; }

        /// <summary>
		/// 简拼末字符
		/// </summary>
        [Column]
		public string spell_2 { get;set; }

        /// <summary>
		/// 编码
		/// </summary>
        [Column]
		public string code { get;set; }

        /// <summary>
		/// 号段
		/// </summary>
        [Column]
		public string goods_number { get;set; }

        /// <summary>
		/// 客户编码
		/// </summary>
        [Column]
		public string customer_code { get;set; }

        /// <summary>
		/// 税号
		/// </summary>
        [Column]
		public string tax_number { get;set; }

        /// <summary>
		/// 品牌
		/// </summary>
        [Column]
		public string brand { get;set; }

        /// <summary>
		/// 条码
		/// </summary>
        [Column]
		public string bar_code { get;set; }

        /// <summary>
		/// 分类id
		/// </summary>
        [Column]
		public Guid category_id { get;set; }

        /// <summary>
		/// 单位
		/// </summary>
        [Column]
		public string unit { get;set; }

        /// <summary>
		/// 单位格式
		/// </summary>
        [Column]
		public Guid unit_type { get;set; }

        /// <summary>
		/// 默认单位
		/// </summary>
        [Column]
		public string defalut_unit { get;set; }

        /// <summary>
		/// 默认第二单位
		/// </summary>
        [Column]
		public string defalut_second_unit { get;set; }

        /// <summary>
		/// 单位重量
		/// </summary>
        [Column]
		public string unit_weight { get;set; }

        /// <summary>
		/// 重量单位
		/// </summary>
        [Column]
		public string weigth_unit { get;set; }

        /// <summary>
		/// 商品税则
		/// </summary>
        [Column]
		public string goods_tax { get;set; }

        /// <summary>
		/// 申报要素
		/// </summary>
        [Column]
		public string declare_element { get;set; }

        /// <summary>
		/// 料号
		/// </summary>
        [Column]
		public string material_no { get;set; }

        /// <summary>
		/// 序号
		/// </summary>
        [Column]
		public string numbers { get;set; }

        /// <summary>
		/// 保质期
		/// </summary>
        [Column]
		public string shelf_life { get;set; }

        /// <summary>
		/// 毛重
		/// </summary>
        [Column]
		public string gross_weight { get;set; }

        /// <summary>
		/// 净重
		/// </summary>
        [Column]
		public string net_weight { get;set; }

        /// <summary>
		/// 生产厂国
		/// </summary>
        [Column]
		public string place_of_production { get;set; }

        /// <summary>
		/// 生产厂商
		/// </summary>
        [Column]
		public string manufacturer { get;set; }

        /// <summary>
		/// 生产厂商国家
		/// </summary>
        [Column]
		public string manufacturer_country { get;set; }

        /// <summary>
		/// 规格
		/// </summary>
        [Column]
		public string specifications { get;set; }

        /// <summary>
		/// 币种
		/// </summary>
        [Column]
		public string currency { get;set; }

        /// <summary>
		/// 单价
		/// </summary>
        [Column]
		public string unit_price { get;set; }

        /// <summary>
		/// 产地国
		/// </summary>
        [Column]
		public string country { get;set; }

        /// <summary>
		/// 境外企业代码
		/// </summary>
        [Column]
		public string overseas_food_production_enterprise_registration_number { get;set; }

        /// <summary>
		/// 海关商品备案号
		/// </summary>
        [Column]
		public string gate_code { get;set; }

        /// <summary>
		/// 商品备案号段
		/// </summary>
        [Column]
		public string gate_number { get;set; }

        /// <summary>
		/// 默认仓库id
		/// </summary>
        [Column]
		public Guid default_wearshouse_id { get;set; }

      /// <summary>
		/// 默认仓库编码
		/// </summary>
      public Guid default_wearshouse_code { get; set; }
    
        /// <summary>
		/// 是否赠品1是0否
		/// </summary>
        [Column]
		public string is_gift_flag { get;set; }

        /// <summary>
		/// 货主id
		/// </summary>
        [Column]
		public Guid customer_id { get;set; }

        /// <summary>
		/// 添加人
		/// </summary>
        [Column]
		public Guid add_user { get;set; }

        /// <summary>
		/// 添加时间
		/// </summary>
        [Column]
		public DateTime add_time { get;set; }
    }
}
