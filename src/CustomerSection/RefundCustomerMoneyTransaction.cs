/*
 * Records money returned to a customer against a returned sales bill. The row is tied to a branch,
 * a locker and a client money transaction, each through a required int key.
 */
using Core.Interface;
using Model.ClientSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.CustomerSection
{
    public class RefundCustomerMoneyTransaction : BasicClientUserTable, IClientInterface, IUserOperationInterface
    {
        public int RefundCustomerMoneyTransactionId { get; set; }
        public int CustomerId { get; set; }

        /// <summary>
        /// This is a plain id with no navigation property in this class, so the class configures no
        /// relationship for it.
        /// </summary>
        public int ReturnedSalesBillId { get; set; }

        public DateTime TransactionDate { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Money { get; set; }
        public string Notes { get; set; }
        public int ClientBranchId { get; set; }

        public int ClientLockerId { get; set; }
        public int ClientMoneyTransactionId { get; set; }
        public virtual Customer Customer { get; set; }
        public virtual ClientBranch ClientBranch { get; set; }
        public virtual ClientLocker ClientLocker { get; set; }
        public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
    }

}
