/*
 * A product category can nest under another category through ParentId, and it holds its own
 * products and child categories.
 */
using Core.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ProductSection;

public class ProductCategory : BasicClientUserTable, IUserOperationInterface,IClientInterface
{
    public int ProductCategoryId { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Null means the category has no parent, so it sits at the top level.
    /// </summary>
    public int? ParentId { get; set; }
    public float? Vat { get; set; }

    /// <summary>
    /// Binds this self-referencing navigation to the ParentId column.
    /// </summary>
    [ForeignKey("ParentId")]
    public virtual ProductCategory ProductCategoryParent { get; set; }
    public virtual ICollection<Product> Product { get; set; } = new List<Product>();
    public virtual ICollection<ProductCategory> Children { get; set; } = new List<ProductCategory>();
}
