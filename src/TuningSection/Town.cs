/*
 * Town entity, third level of the place chain. StateId is a non-nullable int, so every Town must
 * belong to a State. Its collections hold its townships and the client stocks, client branches and
 * supplier companies placed in it.
 */
using Core.Interface;

using Model.ClientSection;
using Model.SupplierSection;

namespace Model.TuningSection
{
    public class Town : BasicMangerTable, IUserOperationInterface
    {
        public int TownId { get; set; }
        public int StateId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        public virtual State State { get; set; }
        public virtual ICollection<Township> Township { get; set; } = new List<Township>();
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();

    }

}
