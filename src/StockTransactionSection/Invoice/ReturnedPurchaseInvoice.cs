/*
 * The header for goods returned against one PurchaseInvoice, with the returned lines in
 * ReturnedPurchaseInvoiceItem.
 */
using Core.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Invoice
{
    public class ReturnedPurchaseInvoice : BasicClientUserTable, IUserOperationInterface,IClientInterface
    {
        public int ReturnedPurchaseInvoiceId { get; set; }
        public int PurchaseInvoiceId { get; set; }
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Set to zero on creation; nothing in this class updates it from the lines.
        /// </summary>
        public float Total { get; set; } = 0f;

        public virtual PurchaseInvoice PurchaseInvoice { get; set; }

        /// <summary>
        /// Starts as an empty list, so it is not null on a newly built instance.
        /// </summary>
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
    }
}
