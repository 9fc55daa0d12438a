/*
 * A money movement with a supplier at one client branch, with amounts split into In and Out.
 * Optional ids link it to a purchase invoice, a returned purchase invoice, a locker or a client
 * money transaction, and each is null when unused.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using Model.StockTransactionSection.Invoice;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.SupplierSection;

public class SupplierMoneyTransaction : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    public int SupplierMoneyTransactionId { get; set; }
    public int SupplierId { get; set; }
    /// <summary>
    /// This has no Date column type, so unlike the invoice dates it keeps the time of day.
    /// </summary>
    public DateTime TransactionDate { get; set; }
    [Column(TypeName = "decimal(18, 2)")]
    public decimal In { get; set; }
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Out { get; set; }
    public string? Notes { get; set; }
    public int? PurchaseInvoiceId { get; set; }
    public int ClientBranchId { get; set; }

    public int? ClientLockerId { get; set; }
    public int? ClientMoneyTransactionId { get; set; }
    public int? ReturnedPurchaseInvoiceId { get; set; }

    public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
    public virtual Supplier Supplier { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }
    public virtual ClientLocker ClientLocker { get; set; }
    public virtual PurchaseInvoice PurchaseInvoice { get; set; }
    public virtual CustomerBankCheck CustomerBankCheck { get; set; }
    public virtual ReturnedPurchaseInvoice ReturnedPurchaseInvoice { get; set; }
}
