/*
 * A bank check given to a supplier. It records the client bank, check number, amount, and release
 * and due dates, and it links through required ids to a client locker, a client money transaction
 * and the supplier.
 */
using Core.Interface;
using Model.ClientSection;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.SupplierSection
{
    public class SupplierBankCheck : BasicClientUserBranchTable,IUserOperationInterface, IClientInterface
    {
        public int SupplierBankCheckId { get; set; }
        public int ClientBankId { get; set; }
        public string BankCheckNo { get; set; }
        /// <summary>
        /// decimal(18, 2) keeps up to 18 digits with 2 after the point, for example 1250.75.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Value { get; set; }
        /// <summary>
        /// Both dates use a Date column, so no time of day is kept.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        [Column(TypeName = "Date")]
        public DateTime DueDate { get; set; }
        public string Notes { get; set; }
        public int ClientLockerId { get; set; }
        public int ClientMoneyTransactionId { get; set; }
        public int SupplierId { get; set; }

        public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
        public virtual ClientLocker ClientLocker { get; set; }
        public virtual ClientBank ClientBank { get; set; }
        public virtual Supplier Supplier { get; set; }
    }
}
