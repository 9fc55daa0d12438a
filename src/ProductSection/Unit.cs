/*
 * Named unit of measure; ProductUnit rows attach it to products, so one unit can serve many
 * products, each with its own order and factor.
 */
using Core.Interface;
using Model.StockTransactionSection.Invoice;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ProductSection;

public class Unit : BasicClientUserTable, IUserOperationInterface,IClientInterface
{
    public int UnitId { get; set; }
    public string Name { get; set; }
    public ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
}
