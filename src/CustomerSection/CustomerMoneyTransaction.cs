/*
 * Records one customer payment split into a cash amount and a visa amount. Each side has its own
 * optional locker and optional client money transaction, and the row also lists the
 * furniture-moving payments related to it. Because the four ids are nullable, either side can be
 * absent. A cash-only payment, for example, can leave VisaLockerId and
 * VisaClientMoneyTransactionId null.
 */
using Core.Interface;
using Model.ClientSection;
using Model.MovingFurnitureSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.CustomerSection
{
    public class CustomerMoneyTransaction : BasicClientUserTable, IClientInterface, IUserOperationInterface
    {
        public int CustomerMoneyTransactionId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// This column has no Date type, unlike the date columns in the other entities, so it keeps
        /// the time of day as well.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal PayCash { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal PayVisa { get; set; }
        public string Notes { get; set; }
        public int ClientBranchId { get; set; }

        public int? VisaLockerId { get; set; }
        public int? CashLockerId { get; set; }
        public int? VisaClientMoneyTransactionId { get; set; }
        public int? CashClientMoneyTransactionId { get; set; }

        public virtual Customer Customer { get; set; }
        public virtual ClientBranch ClientBranch { get; set; }
        /// <summary>
        /// The class has two references each to ClientMoneyTransaction and ClientLocker, so these
        /// attributes bind every navigation to its own key column rather than leaving the pairing
        /// to convention.
        /// </summary>
        [ForeignKey("VisaClientMoneyTransactionId")]
        public virtual ClientMoneyTransaction? VisaClientMoneyTransaction { get; set; }
        [ForeignKey("CashClientMoneyTransactionId")]
        public virtual ClientMoneyTransaction? CashClientMoneyTransaction { get; set; }
        [ForeignKey("VisaLockerId")]
        public virtual ClientLocker VisaLocker { get; set; }
        [ForeignKey("CashLockerId")]
        public virtual ClientLocker CashLocker { get; set; }


        #region CustomerMoneyTransaction - MovingFurniturePayment Relation

        /// <summary>
        ///Relation : CustomerMoneyTransaction =>> MovingFurniturePayment : One To Many
        /// </summary>
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniturePayment> MovingFurniturePayment { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniturePayment>();
        #endregion

    }

}
