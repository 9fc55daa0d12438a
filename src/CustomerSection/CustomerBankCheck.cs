/*
 * Records a bank check taken from a customer, with its number, amount, dates and bank. It also
 * carries the locker, client money transactions and optional supplier links the check is tied to.
 * Non-nullable ids such as CustomerId and ClientLockerId make those links required. The
 * supplier-side ids are nullable and can be left empty.
 */
using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.CustomerSection
{
    public class CustomerBankCheck : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
    {
        public int CustomerBankCheckId { get; set; }
        public int CustomerId { get; set; }
        public int ClientBankId { get; set; }
        public string BankCheckNo { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Value { get; set; }
        /// <summary>
        /// A Date column keeps only the calendar day, so any time part of ReleaseDate or DueDate is
        /// dropped when saved.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        [Column(TypeName = "Date")]
        public DateTime DueDate { get; set; }
        public string Notes { get; set; }


        #region بيانات نقل الشيك
        /// <summary>
        /// Nullable, so the row can be saved before any transfer date exists.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? TransferDate { get; set; }
        #endregion

        #region بيانات عند تغير الشيك من تحصيل إلى  استهلاك
        /// <summary>
        /// ClientMoneyTransactionId
        /// </summary>
        public int ClientLockerId { get; set; }
        public int ClientMoneyTransactionId { get; set; }
        public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
        #endregion

        #region بيانات عند تغير الشيك من استهلاك إلى تحصيل
        /// <summary>
        /// Suppplier
        /// </summary>
        public int? SupplierId { get; set; }
        public int? SupplierMoneyTransactionId { get; set; }
        /// <summary>
        /// The navigation name plus Id matches this key by Entity Framework Core convention, and
        /// because the key is nullable the link is optional.
        /// </summary>
        public int? CollectionClientMoneyTransactionId { get; set; }
        public virtual ClientMoneyTransaction? CollectionClientMoneyTransaction { get; set; }
        public virtual ClientLocker ClientLocker { get; set; }
        public virtual Customer Customer { get; set; }
        public virtual ClientBank ClientBank { get; set; }
        public virtual SupplierMoneyTransaction SupplierMoneyTransaction { get; set; }
        public virtual Supplier Supplier { get; set; }
        #endregion


    }

}
