/*
 * A link row that assigns a user to a client locker. IsDeleted and DeletedDate let the assignment
 * be retired without removing the row.
 */
namespace Model.ClientUserSection;

public class ClientUserClientLocker
{
    public int ClientUserClientLockerId { get; set; }
    public string ClientUserId { get; set; }
    public int ClientLockerId { get; set; }


    public DateTime? DeletedDate { get; set; }

    public bool IsDeleted { get; set; }

    public virtual ClientUser ClientUser { get; set; }
    public virtual Model.ClientSection.ClientLocker ClientLocker { get; set; }

}
