/*
 * A link row that assigns a user to a client stock. It is soft-deleted through IsDeleted and
 * DeletedDate rather than removed.
 */
namespace Model.ClientUserSection;

public class ClientUserClientStock
{
    public int CLientUserClientStockId { get; set; }
    public string ClientUserId { get; set; }
    public int ClientStockId { get; set; }


    public DateTime? DeletedDate { get; set; }

    public bool IsDeleted { get; set; }

    public virtual ClientUser ClientUser { get; set; }
    public virtual Model.ClientSection.ClientStock ClientStock { get; set; }

}
