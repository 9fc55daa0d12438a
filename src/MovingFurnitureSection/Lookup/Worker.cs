/*
 * Worker lookup entry with name and mobile number, holding the MovingFurnitureWorker rows that
 * reference it.
 */
using Core.Interface;

namespace Model.MovingFurnitureSection.Lookup
{
    public class Worker : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int WorkerId { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// Starts empty, so a newly built worker needs no null check.
        /// </summary>
        public virtual ICollection<MovingFurnitureWorker> MovingFurnitureWorker { get; set; } = new List<MovingFurnitureWorker>();
    }
}
