/*
 * Configures Entity Framework Core relationships between ClientMoneyTransaction and related
 * entities through the Fluent API on the ModelBuilder passed in. It maps one self-referencing
 * optional link, eight one-to-one links in which the other entity holds the foreign key, and a
 * one-to-many link from ClientMoneyTransactionCategory. Each relationship except the
 * self-reference uses DeleteBehavior.Restrict, so EF Core does not cascade deletes across these
 * links.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;

namespace Model
{
    /// <summary>
    /// Static and internal, so it holds no state and is reachable only inside this assembly; the
    /// ModelBuilder argument carries all configuration.
    /// </summary>
    internal static class ClientMoneyTransactionRelation
    {
        /// <summary>
        /// CustomerMoneyTransaction and CustomerBankCheck are each dependents twice, through
        /// separate foreign keys such as VisaClientMoneyTransactionId and
        /// CashClientMoneyTransactionId, so every pair names both navigations explicitly to keep
        /// the mappings apart. In one-to-one mappings EF Core puts a unique index on the foreign
        /// key, so one ClientMoneyTransaction can be referenced by at most one row through each
        /// key. The category mapping names no foreign key, so EF Core chooses it by convention.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            #region ClientMoneyTransaction

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(p => p.RelatedClientMoneyTransaction)
                .WithOne()//解决延迟加载无限引用问题
                .HasForeignKey<ClientMoneyTransaction>(p => p.RelatedClientMoneyTransactionId)
                .IsRequired(false);

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(a => a.Expense)
                .WithOne(b => b.ClientMoneyTransaction)
                .HasForeignKey<ExpenseSection.Expense>(b => b.ClientMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(a => a.SupplierMoneyTransaction)
                .WithOne(b => b.ClientMoneyTransaction)
                .HasForeignKey<SupplierSection.SupplierMoneyTransaction>(b => b.ClientMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(a => a.VisaCustomerMoneyTransaction)
                .WithOne(b => b.VisaClientMoneyTransaction)
                .HasForeignKey<CustomerSection.CustomerMoneyTransaction>(b => b.VisaClientMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(a => a.CashCustomerMoneyTransaction)
                .WithOne(b => b.CashClientMoneyTransaction)
                .HasForeignKey<CustomerSection.CustomerMoneyTransaction>(b => b.CashClientMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(a => a.RefundCustomerMoneyTransaction)
                .WithOne(b => b.ClientMoneyTransaction)
                .HasForeignKey<CustomerSection.RefundCustomerMoneyTransaction>(b => b.ClientMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(a => a.CustomerBankCheck)
                .WithOne(b => b.ClientMoneyTransaction)
                .HasForeignKey<CustomerSection.CustomerBankCheck>(b => b.ClientMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(a => a.SupplierBankCheck)
                .WithOne(b => b.ClientMoneyTransaction)
                .HasForeignKey<SupplierSection.SupplierBankCheck>(b => b.ClientMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);

            //一对一关系
            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasOne(a => a.CollectionCustomerBankCheck)
                .WithOne(b => b.CollectionClientMoneyTransaction)
                .HasForeignKey<CustomerSection.CustomerBankCheck>(b => b.CollectionClientMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);

            #endregion

            #region ClientMoneyTransactionCategory

            //一对多关系
            modelBuilder.Entity<ClientMoneyTransactionCategory>()
                .HasMany(u => u.ClientMoneyTransaction)
                .WithOne(u => u.ClientMoneyTransactionCategory)
                .OnDelete(DeleteBehavior.Restrict);

            #endregion
        }
    }
}
