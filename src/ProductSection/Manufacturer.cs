/*
 * Named manufacturer that products point to through their optional ManufacturerId; the collection
 * lists those products.
 */
using Core.Interface;
using Model.StockTransactionSection.Invoice;
using System.Collections.Generic;

namespace Model.ProductSection;

public class Manufacturer : BasicClientUserTable, IUserOperationInterface,IClientInterface
{
    public int ManufacturerId { get; set; }
    public string Name { get; set; }

    public virtual ICollection<Product> Product { get; set; } = new List<Product>();
}
