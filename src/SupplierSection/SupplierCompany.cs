/*
 * A supplier company with commercial registration and tax card numbers, a mobile and an address,
 * placed optionally in a country, state, town and township; suppliers join it through their
 * SupplierCompanyId.
 */
using Core.Interface;
using Model.ClientSection;

using Model.TuningSection;
using System.Collections.Generic;


namespace Model.SupplierSection
{
    public class SupplierCompany: BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int SupplierCompanyId { get; set; }
        public string Name { get; set; }
        public string CommercialRegistration { get; set; }
        public string TaxCard { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// Each location level is nullable on its own, so a company can have, for example, a
        /// country and a town but no state.
        /// </summary>
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TownId { get; set; }
        public int? TownshipId { get; set; }
        public string Adress { get; set; }

        public virtual Country Country { get; set; }
        public virtual State State { get; set; }
        public virtual Town Town { get; set; }
        public virtual Township Township { get; set; }
        public virtual ICollection<Supplier> Supplier { get; set; } = new List<Supplier>();
    }
}
