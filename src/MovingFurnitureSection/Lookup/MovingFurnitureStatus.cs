/*
 * A lookup status with an integer id, basic manager fields and a MovingFurniture collection that
 * starts empty, never null.
 */
using Core.Interface;

namespace Model.MovingFurnitureSection.Lookup;

public class MovingFurnitureStatus : BasicMangerTable, IUserOperationInterface
{
    public int MovingFurnitureStatusId { get; set; }

    public virtual ICollection<MovingFurniture> MovingFurniture { get; set; } = new List<MovingFurniture>();
}
