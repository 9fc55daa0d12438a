/*
 * Country entity with NameAr and NameEn, at the top of the Country, State, Town, Township chain.
 * Its collections are the inverse navigations that TuningSectionRelation wires with Restrict
 * deletes.
 */
using Core.Interface;

using Model.ClientSection;
using Model.SupplierSection;

namespace Model.TuningSection
{
    public class Country : BasicMangerTable, IUserOperationInterface
    {
        public int CountryId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        /// <summary>
        /// Collections start as empty lists, so code can add to a newly built Country without a
        /// null check.
        /// </summary>
        public virtual ICollection<State> State { get; set; } = new List<State>();
        public virtual ICollection<Client> Client { get; set; } = new List<Client>();
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();
    }
}
