/*
 * A supplier contact with a name, email, mobile, position and gender id, optionally attached to a
 * supplier company. It collects the purchase invoices, supplier and customer bank checks, and
 * money transactions that refer to it.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using Model.StockTransactionSection.Invoice;
using Model.TuningSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Model.SupplierSection
{
    public class Supplier: BasicClientUserTable,IUserOperationInterface, IClientInterface
    {
        public int SupplierId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// Nullable, so a supplier can stand alone without a company.
        /// </summary>
        public int? SupplierCompanyId { get; set; }
        public string Position { get; set; }
        /// <summary>
        /// GenderId is required but has no navigation property in this class.
        /// </summary>
        public int GenderId { get; set; }

        public virtual SupplierCompany SupplierCompany { get; set; }
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
    }
}
