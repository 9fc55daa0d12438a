/*
 * Expense category that can nest under a parent category in the same table and groups the expenses
 * filed under it.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ExpenseSection
{
    public class ExpenseCategory : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ExpenseCategoryId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A null ParentId marks a top-level category; the ForeignKey attribute on
        /// ExpenseCategoryParent names this as its key column.
        /// </summary>
        public int? ParentId{ get; set; }

        /// <summary>
        /// اسم الاب
        /// </summary>
        [ForeignKey("ParentId")]
        public virtual ExpenseCategory ExpenseCategoryParent { get; set; }

        public virtual ICollection<ExpenseCategory> Children { get; set; } = new List<ExpenseCategory>();

        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
    }

}
