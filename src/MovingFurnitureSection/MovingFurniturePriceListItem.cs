/*
 * One entry in a price list: the price for a furniture type at a given moving type and floor,
 * optionally up to FloorTo, using the same matching fields that MovingFurnitureItem carries.
 */
using Core.Interface;
using Model.MovingFurnitureSection.Lookup;
using System;
using Core.Enum.Table;

namespace Model.MovingFurnitureSection;

public class MovingFurniturePriceListItem : BasicClientUserTable,IUserOperationInterface,IClientInterface
{
    public int MovingFurniturePriceListItemId { get; set; }
    public int MovingFurniturePriceListId { get; set; }
    public MovingTypeEnum MovingType { get; set; }
    public int Floor { get; set; }
    public int? FloorTo { get; set; }
    public int FurnitureTypeId { get; set; }
    public float ItemPrice { get; set; }

    public virtual MovingFurniturePriceList MovingFurniturePriceList { get; set; }
    public virtual FurnitureType FurnitureType { get; set; }
}
