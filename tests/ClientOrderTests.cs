/*
 * Checks the figures a t_store_order_client derives in memory from its ProductList, with no
 * database, both for two assigned lines and for none.
 */
using System.Collections.Generic;
using Xunit;

namespace JALDERO.Store.Entity.Tests
{
    public class ClientOrderTests
    {
        [Fact]
        public void Client_order_figures_come_from_the_assigned_lines()
        {
            var powder = new t_store_order_detail_client
            {
                goods_sku_name = "Milk Powder", amount = 2, unit_price = 10.00m, unit_tax_price = 10.50m,
                store_goods = new t_store_goods { defalut_unit = "007", defalut_second_unit = "035", net_weight = "1.5", gross_weight = "1.6" }
            };
            var tea = new t_store_order_detail_client
            {
                goods_sku_name = "Green Tea", amount = 1, unit_price = 3.50m,
                store_goods = new t_store_goods { net_weight = "", gross_weight = null }
            };
            var order = new t_store_order_client { ProductList = new List<t_store_order_detail_client> { powder, tea } };

            // Goods value uses unit_price, not unit_tax_price: 2 x 10.00 + 1 x 3.50 = 23.50.
            Assert.Equal(23.50m, order.goods_value_calc);
            Assert.Equal(3m, order.amount);
            Assert.Equal("Milk Powder/Green Tea", order.ProductInfo);
            // Net weight is each line's weight times its amount, with an empty string counting as
            // zero: 1.5 x 2 + 0 x 1 = 3.0.
            Assert.Equal(3.0m, order.Net_Weight);
            Assert.Equal("007", powder.default_unit);
            Assert.Equal("035", powder.defalut_second_unit);
            // Line gross weight is the goods' 1.6 times the amount 2; a null weight on the goods
            // gives 0.
            Assert.Equal(3.2m, powder.gross_weight);
            Assert.Equal(0m, tea.gross_weight);
        }

        [Fact]
        public void Client_order_without_lines_gives_zero()
        {
            var order = new t_store_order_client();
            Assert.Equal(0m, order.goods_value_calc);
            Assert.Equal(0m, order.amount);
            Assert.Equal("", order.ProductInfo);
            Assert.Equal(0m, order.Net_Weight);
        }
    }
}
