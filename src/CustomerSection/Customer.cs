/*
 * Stores a customer for Entity Framework Core and holds the collections of money transactions,
 * bank checks, refunds and furniture-moving records that reference it. The two interfaces it
 * implements are also implemented by every other customer and expense entity here, so changes to
 * them reach all of these tables.
 */
using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.CustomerSection
{
    public class Customer : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        /// <summary>
        /// Named after the class plus Id, so Entity Framework Core treats it as the primary key by
        /// convention.
        /// </summary>
        public int CustomerId { get; set; }
        public int GenderId { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Notes{ get; set; }

        /// <summary>
        /// Stored as SQL decimal(18, 2): two digits after the point and at most sixteen before it,
        /// so an amount with more than two decimals cannot be kept exactly.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal PreviousDebt { get; set; }

        #region Customer - CustomerMoneyTransaction Relation

        /// <summary>
        ///Relation : Customer =>> CustomerMoneyTransaction : One To Many
        /// </summary>
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
        #endregion

        #region Customer - CustomerBankCheck Relation
        /// <summary>
        ///Relation : Customer =>> CustomerBankCheck : One To Many
        /// </summary>
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        #endregion

        #region Customer - RefundCustomerMoneyTransaction Relation

        /// <summary>
        ///Relation : Customer =>> RefundCustomerMoneyTransaction : One To Many
        /// </summary>
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
        #endregion


        #region Customer - MovingFurniture Relation

        /// <summary>
        ///Relation : Customer =>> MovingFurniture : One To Many
        /// </summary>
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniture> MovingFurniture { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniture>();
        #endregion
    }
}
