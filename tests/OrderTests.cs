/*
 * Checks orders read from the sample database: their summed line figures, the linked company,
 * customer, consignee codes, shipping record and car, the goods of a line, the lines of service
 * and t_store_pda_order records, and that an order's JSON reads back into a t_store_order_client.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Xunit;

namespace JALDERO.Store.Entity.Tests
{
    public class OrderTests : DatabaseTests
    {
        [Fact]
        public void Order_sums_its_lines()
        {
            t_store_order order = Order("SO001");
            Assert.Equal(2, order.ProductList.Count);
            Assert.Equal(3m, order.amount);
            // The stored order gives 25.00 here, while the client order rebuilt from the same JSON
            // gives 23.50.
            Assert.Equal(25.00m, order.goods_value_calc);
            Assert.Equal("Milk Powder/Green Tea", order.ProductInfo);
            // "1.5kg" x 2 + "0.5" x 1
            Assert.Equal(3.5m, order.Net_Weight);
        }

        [Fact]
        public void Order_with_no_lines_has_an_empty_list_and_zero_totals()
        {
            // An id with no stored lines still gives an empty ProductList rather than null, and
            // every total falls to zero.
            t_store_order order = new t_store_order { id = Guid.NewGuid() };
            Assert.Empty(order.ProductList);
            Assert.Equal(0m, order.amount);
            Assert.Equal(0m, order.goods_value_calc);
            Assert.Equal(0m, order.Net_Weight);
            Assert.Equal("", order.ProductInfo);
        }

        [Fact]
        public void Order_loads_its_linked_records()
        {
            t_store_order order = Order("SO001");
            Assert.Equal("Jaldero Trading Co.", order.company.name);
            Assert.Equal("Blue Harbour Foods", order.customer.name);
            Assert.Equal("330000", order.consignee_code.consignee_province);
            Assert.Equal("330106", order.consignee_code.consignee_district);
            t_store_order_logistics logistics = order.Logistics;
            Assert.Equal("SW1000000001", logistics.bill_code);
            Assert.Equal("ZJ-B12345", logistics.date_car.car_no);
            Assert.Equal(new DateTime(2026, 12, 14), logistics.date_car.out_date);
        }

        [Fact]
        public void Missing_shipping_records_and_companies_give_null()
        {
            Assert.Null(Order("SO002").Logistics);
            // A logistics record built in memory, with no car assigned, gives a null date_car.
            Assert.Null(new t_store_order_logistics { logistics_name = "O'Neil Express" }.date_car);
        }

        [Fact]
        public void Order_line_loads_its_goods()
        {
            // The line is picked by SKU code rather than by position.
            t_store_order_detail line = Order("SO001").ProductList.Single(p => p.goods_sku_code == "G001");
            Assert.Equal("Milk Powder", line.store_goods.name);
            Assert.Equal("007", line.unit_code);
            Assert.Equal(3.2m, line.gross_weight);
        }

        [Fact]
        public void Service_order_loads_its_lines()
        {
            t_store_order_serivce order = bll.GetEntityByCondition<t_store_order_serivce>("order_no='SO002'");
            Assert.Equal(4m, order.ProductList.Single().amount);
        }

        [Fact]
        public void Pda_order_loads_its_stock_lines()
        {
            t_store_pda_order order = bll.GetEntityByCondition<t_store_pda_order>("order_no='SO001'");
            // The lines are sorted before comparing so the test does not rely on row order; the 0
            // format drops decimals from the amount.
            Assert.Equal(new[] { "G001:2", "G002:1" }, order.order_detail.Select(d => d.sku_code + ":" + d.amount.ToString("0")).OrderBy(s => s));
        }

        [Fact]
        public void Order_json_reads_back_into_a_client_order()
        {
            string json = JsonConvert.SerializeObject(Order("SO001"));
            t_store_order_client client = JsonConvert.DeserializeObject<t_store_order_client>(json);
            Assert.Equal("SO001", client.order_no);
            Assert.Equal("Milk Powder/Green Tea", client.ProductInfo);
            Assert.Equal(3m, client.amount);
            // The client order recomputes from the lines' unit prices, 2 x 10.00 + 1 x 3.50 =
            // 23.50, where the stored order gives 25.00.
            Assert.Equal(23.50m, client.goods_value_calc);
            // The goods' weight arrives as the raw string carried in the JSON.
            Assert.Equal("1.6", client.ProductList[0].store_goods.gross_weight);
            Assert.Equal("SW1000000001", client.Logistics.bill_code);
            Assert.Equal("ZJ-B12345", client.Logistics.date_car.car_no);
            Assert.Equal("Jaldero Trading Co.", client.company.name);
            Assert.Equal("Blue Harbour Foods", client.customer.name);
            Assert.Equal("330100", client.consignee_code.consignee_city);
        }
    }
}
