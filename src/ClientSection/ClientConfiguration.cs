/*
 * Holds one typed configuration entry for a client, keeping its settings in an optional JSON
 * string.
 */
using Core.Enum.Table;
using Core.Interface;


namespace Model.ClientSection;

public class ClientConfiguration:BasicMangerTable,IUserOperationInterface
{
    public int ClientConfigurationId { get; set; }
    public int ClientId { get; set; }
    public ClientConfigurationTypeEnum ClientConfigurationTypeId { get; set; }
    public string? Json { get; set; }
    public virtual Client Client { get; set; } = null!;

}
