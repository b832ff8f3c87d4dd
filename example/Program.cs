/*
 * Reads every order from the sample database and prints each order's customer, summed line
 * figures, shipping bill and car, and the lines of the t_store_pda_order that has the same id. It
 * then serializes the first order to JSON and reads it back as a t_store_order_client, printing
 * the figures that type computes from the lines carried in the JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using JALDERO.Bussiness;
using JALDERO.DBProvider;
using JALDERO.Store.Entity;

namespace JALDERO.Store.Entity.Example
{
    /// <summary>
    /// Prints the sample orders that db/setup.sh loads, then one order read back from its JSON.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // DBHelper opens a new connection from this static string on every query, so it must
            // be set before the first read.
            DBHelper.ConnectionString = "Host=localhost;Username=jaldero;Password=jaldero;Database=jaldero_store";
            BaseBussnies bll = new BaseBussnies();
            // An empty condition adds no where clause, so every order row is read.
            IList<t_store_order> orders = bll.GetEntitys<t_store_order>("");
            foreach (t_store_order order in orders)
            {
                Console.WriteLine("order " + order.order_no + ", customer " + order.customer.name);
                Console.WriteLine("  products " + order.ProductInfo + ", amount " + order.amount
                    + ", goods value " + order.goods_value_calc + ", net weight " + order.Net_Weight);
                t_store_order_logistics logistics = order.Logistics;
                // An order without a shipping record has no car either, and both print as none.
                t_store_date_car car = logistics != null ? logistics.date_car : null;
                Console.WriteLine("  shipping bill " + (logistics != null ? logistics.bill_code : "none")
                    + ", car " + (car != null ? car.car_no : "none"));
                t_store_pda_order pda = bll.GetEntityByCondition<t_store_pda_order>("id='" + order.id + "'");
                IList<t_store_pda_order_detail> details = pda.order_detail;
                if (details != null)
                {
                    foreach (t_store_pda_order_detail detail in details)
                    {
                        Console.WriteLine("  pda line " + detail.sku_code + " x " + detail.amount);
                    }
                }
            }

            string json = JsonConvert.SerializeObject(orders[0]);
            // The client type recomputes its figures from the lines in the JSON, so its goods
            // value can differ from the stored order's, as the tests expect.
            t_store_order_client client = JsonConvert.DeserializeObject<t_store_order_client>(json);
            Console.WriteLine("client order " + client.order_no + " from JSON: products " + client.ProductInfo
                + ", amount " + client.amount + ", goods value " + client.goods_value_calc);
        }
    }
}
