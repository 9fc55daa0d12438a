/*
 * A link row that assigns a user to a client branch. Its soft-delete flag and time let an
 * assignment be withdrawn while the row stays.
 */
namespace Model.ClientUserSection;

public class ClientUserClientBranch
{
    public int ClientUserClientBranchId { get; set; }
    public string ClientUserId { get; set; }
    public int ClientBranchId { get; set; }


    public DateTime? DeletedDate { get; set; }

    public bool IsDeleted { get; set; }

    public virtual ClientUser ClientUser { get; set; }
    public virtual Model.ClientSection.ClientBranch ClientBranch { get; set; }

}
