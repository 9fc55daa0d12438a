/*
 * State entity in the Country, State, Town, Township chain. CountryId is a non-nullable int, so by
 * EF Core convention every State must belong to a Country. Its collections list the towns, client
 * stocks, client branches and supplier companies placed in it.
 */
using Core.Interface;

using Model.ClientSection;
using Model.SupplierSection;

namespace Model.TuningSection
{
    public class State : BasicMangerTable, IUserOperationInterface
    {
        public int StateId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }

        public int CountryId { get; set; }
        public virtual Country Country { get; set; }

        public virtual ICollection<Town> Town { get; set; } = new List<Town>();
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();

    }

}
