/*
 * Join row assigning one Worker to one moving order through WorkerId and MovingFurnitureId, beside
 * its own id.
 */
using Model.MovingFurnitureSection.Lookup;

namespace Model.MovingFurnitureSection;

public class MovingFurnitureWorker
{
    public int MovingFurnitureWorkerId { get; set; }
    public int WorkerId { get; set; }
    public int MovingFurnitureId { get; set; }

    public virtual Worker Worker { get; set; }
    public virtual MovingFurniture MovingFurniture { get; set; }
}
