/*
 * Links one client to one module by their ids, and collects the client-user links that belong to
 * this client-module pair.
 */
using Model.ClientUserSection;
using Model.TuningSection;

namespace Model.ClientSection;

public class ClientModule
{
    public int ClientModuleId { get; set; }
    public int ClientId { get; set; }
    public int ModuleId { get; set; }
    public virtual Client Client { get; set; }
    public virtual Module Module { get; set; }
    public virtual ICollection<ClientUserClientModule> ClientUserClientModule { get; set; } = new List<ClientUserClientModule>();
}
