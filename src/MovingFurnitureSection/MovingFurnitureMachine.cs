/*
 * Join row assigning one Machine to one moving order through MachineId and MovingFurnitureId,
 * beside its own id.
 */
using Model.MovingFurnitureSection.Lookup;

namespace Model.MovingFurnitureSection;

public class MovingFurnitureMachine
{
    public int MovingFurnitureMachineId { get; set; }
    public int MachineId { get; set; }
    public int MovingFurnitureId { get; set; }

    public virtual Machine Machine { get; set; }
    public virtual MovingFurniture MovingFurniture { get; set; }
}
