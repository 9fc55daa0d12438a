/*
 * Records a dated expense amount charged to a branch and a locker. The expense is tied to a client
 * money transaction and can be filed under an expense category.
 */
using Core.Interface;
using Model.ClientSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ExpenseSection
{
    public class Expense : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ExpenseId { get; set; }
        /// <summary>
        /// Nullable, so an expense can be saved without a category; the category side lists its
        /// expenses in ExpenseCategory.Expense.
        /// </summary>
        public int? ExpenseCategoryId { get; set; }

        [Column(TypeName = "Date")]
        public DateTime ExpenseDate { get; set; }
        public string Title { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Money { get; set; }
        public int ClientMoneyTransactionId { get; set; }
        /// <summary>
        /// العهده لو مرتبطه بعهده معينه
        /// </summary>
        public int ClientLockerId { get; set; }
        
        public int ClientBranchId { get; set; }

        public virtual ClientLocker ClientLocker { get; set; }
        public virtual Model.ClientSection.ClientBranch ClientBranch { get; set; }
        public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
        public virtual ExpenseCategory ExpenseCategory { get; set; }
    }

}
