/*
 * Named machine lookup entry that keeps, in its MovingFurnitureMachine collection, the rows that
 * reference it.
 */
using Core.Interface;

namespace Model.MovingFurnitureSection.Lookup
{
    public class Machine : BasicClientUserTable , IUserOperationInterface, IClientInterface
    {
        public int MachineId { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Starts as an empty list, so a newly built machine needs no null check.
        /// </summary>
        public virtual ICollection<MovingFurnitureMachine> MovingFurnitureMachine { get; set; } = new List<MovingFurnitureMachine>();
    }

}
