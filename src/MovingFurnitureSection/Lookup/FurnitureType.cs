/*
 * Lookup entity for kinds of furniture; price list entries and moving order items both point to a
 * type through FurnitureTypeId, and the type holds both sides as collections.
 */
using Core.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Model.MovingFurnitureSection.Lookup;

public class FurnitureType: BasicClientUserTable,IUserOperationInterface,IClientInterface
{
    public int FurnitureTypeId { get; set; }
    public string Name { get; set; }

    public virtual ICollection<MovingFurniturePriceListItem> MovingFurniturePriceListItem { get; set; } = new List<MovingFurniturePriceListItem>();
    public virtual ICollection<MovingFurnitureItem> MovingFurnitureItem { get; set; } = new List<MovingFurnitureItem>();
}
