/*
 * A link row that grants a user a client module. It has no deletion fields, so revoking the module
 * means deleting the row.
 */
namespace Model.ClientUserSection;

public class ClientUserClientModule
{
    
    public int ClientUserClientModuleId {  get; set; }
    public int ClientModuleId { get; set; }
    public string ClientUserId { get; set; }
    public virtual Model.ClientSection.ClientModule ClientModule { get; set; }
    public virtual ClientUser ClientUser { get; set; }
}
