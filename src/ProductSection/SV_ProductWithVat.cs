/*
 * A flat product record with its category's name, code and Vat stored beside it. It has no
 * navigation properties, so nothing here loads related entities.
 */
namespace Model.ProductSection;

public class SV_ProductWithVat
{
    public int ProductId { get; set; }
    public string Name { get; set; }
    public int? ProductCategoryId { get; set; }
    public int Code { get; set; }
    public int ClientId { get; set; }

    public bool HasExpirationDate { get; set; }
    public bool IsLock { get; set; }
    public string ProductCategory { get; set; }
    public int? ProductCategoryCode { get; set; }

    public int? UnitsCount { get; set; }
    public double? Vat { get; set; }

    public string BarCode { get; set; }
}
