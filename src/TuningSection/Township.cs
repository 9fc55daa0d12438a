/*
 * Township entity, the lowest level of the place chain, with no child places. TownId is a
 * non-nullable int, so every Township requires a Town. It lists the client stocks, branches and
 * supplier companies placed in it.
 */
using Core.Interface;

using Model.ClientSection;
using Model.SupplierSection;

namespace Model.TuningSection
{
    public class Township : BasicMangerTable, IUserOperationInterface
    {
        public int TownshipId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        public int TownId { get; set; }
        public virtual Town Town { get; set; }
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();
    }
}
