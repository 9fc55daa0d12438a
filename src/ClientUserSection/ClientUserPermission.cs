/*
 * A link row that gives a user one PartTypePermissionType entry. A user holds several through
 * several rows, and none carry deletion fields.
 */
namespace Model.ClientUserSection;

public class ClientUserPermission
{
    public int ClientUserPermissionId { get; set; }
    public string ClientUserId { get; set; }
    public int PartTypePermissionTypeId { get; set; }

    public virtual ClientUser ClientUser { get; set; }
    public virtual Model.TuningSection.PartTypePermissionType PartTypePermissionType { get; set; }
}
