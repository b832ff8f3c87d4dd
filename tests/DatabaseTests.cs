/*
 * Gives the database tests a shared connection setup and an order lookup, then checks that every
 * [Table] class loads rows, that a condition matching nothing yields null, and that null columns
 * leave properties at their defaults.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using JALDERO.Bussiness;
using JALDERO.DBProvider;
using JALDERO.Lite;
using Xunit;

namespace JALDERO.Store.Entity.Tests
{
    /// <summary>
    /// Base of the tests that read the database made by db/setup.sh.
    /// </summary>
    public abstract class DatabaseTests
    {
        protected readonly BaseBussnies bll = new BaseBussnies();

        /// <summary>
        /// xUnit builds a new instance for each test, so the static connection string is set again
        /// before every test; all tests set the same value.
        /// </summary>
        protected DatabaseTests()
        {
            DBHelper.ConnectionString = "Host=localhost;Username=jaldero;Password=jaldero;Database=jaldero_store";
        }

        protected t_store_order Order(string orderNo)
        {
            // Returns the first order with that number, or null when none matches.
            return bll.GetEntityByCondition<t_store_order>("order_no='" + orderNo + "'");
        }
    }

    public class LoadTests : DatabaseTests
    {
        [Fact]
        public void Every_table_class_loads_its_rows()
        {
            // The count must track the number of [Table] classes in the entity assembly, so adding
            // or removing one means changing it.
            Type[] tables = typeof(t_store_order).Assembly.GetTypes().Where(t => t.IsDefined(typeof(TableAttribute))).ToArray();
            Assert.Equal(14, tables.Length);
            MethodInfo getEntitys = typeof(BaseBussnies).GetMethod("GetEntitys");
            foreach (Type table in tables)
            {
                // The entity type is only known at run time, so the generic method is closed over
                // it by reflection; the empty condition reads the whole table.
                var rows = (IList)getEntitys.MakeGenericMethod(table).Invoke(bll, new object[] { "" });
                // Both null (no rows) and an empty list fail, with the class name as the message.
                Assert.True(rows != null && rows.Count > 0, table.Name);
            }

            var orders = bll.GetEntitys<t_store_order>("order_no='SO001'");
            Assert.Single(orders);
            Assert.Equal(new Guid("c1000000-0000-0000-0000-000000000001"), orders[0].customer_id);
            Assert.Equal(25.00m, orders[0].pro_amount);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0), orders[0].order_date);
            Assert.Equal(3, orders[0].total_ord);
            Assert.Equal("Milk Powder", bll.GetEntityByCondition<t_store_order_detail>("order_id='" + orders[0].id + "'").goods_sku_name);
        }

        [Fact]
        public void Nothing_matching_gives_null_and_an_empty_condition_reads_every_row()
        {
            Assert.Null(bll.GetEntitys<t_store_order>("order_no='NONE'"));
            Assert.Null(bll.GetEntityByCondition<t_store_goods>("code='NONE'"));
            // The sample data holds two orders.
            Assert.Equal(2, bll.GetEntitys<t_store_order>("").Count);
        }

        [Fact]
        public void A_null_column_leaves_the_property_at_its_default()
        {
            t_store_order order = Order("SO002");
            Assert.Null(order.pro_amount);
            Assert.Null(order.description);
            // A DBNull column is skipped, so non-nullable Guid and DateTime properties keep
            // Guid.Empty and DateTime.MinValue, while nullable and string properties stay null.
            Assert.Equal(Guid.Empty, order.modify_user);
            Assert.Equal(DateTime.MinValue, order.modify_time);
            Assert.Equal("Zhang Min", order.consignee);
        }
    }
}
