/*
 * Describes a named, numbered stock location owned by a client, with an optional branch and an
 * optional country, state, town and township chain, plus a deleted flag and an optional deletion
 * date. Its collections gather purchase invoices, incoming and outgoing stock, transfers from and
 * to it, and client-user access links.
 */
using Core.Interface;
using Model.ClientUserSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.TuningSection;


namespace Model.ClientSection;

public class ClientStock : BasicMangerTable, IUserOperationInterface, IClientInterface
{
    public int ClientStockId { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// This id and the four location ids are nullable, so a stock need not belong to a branch or
    /// place.
    /// </summary>
    public int? ClientBranchId { get; set; }
    public int? CountryId { get; set; }
    public int? StateId { get; set; }
    public int? TownId { get; set; }
    public int? TownshipId { get; set; }
    public string Address { get; set; }
    public int Code { get; set; }
    public int ClientId { get; set; }
    public DateTime? DeletedDate { get; set; }
    public bool IsDeleted { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }
    public virtual Country Country { get; set; }
    public virtual State State { get; set; }
    public virtual Town Town { get; set; }
    public virtual Township Township { get; set; }
    public virtual Client Client { get; set; }
    /// <summary>
    /// Every collection starts as an empty list, so a new instance never returns null when it is
    /// enumerated.
    /// </summary>
    public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
    public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
    public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
    public virtual ICollection<StockTransfer> StockTransferFrom { get; set; } = new List<StockTransfer>();
    public virtual ICollection<StockTransfer> StockTransferTo { get; set; } = new List<StockTransfer>();
    public virtual ICollection<ClientUserClientStock> ClientUserClientStock { get; set; } = new List<ClientUserClientStock>();
}
