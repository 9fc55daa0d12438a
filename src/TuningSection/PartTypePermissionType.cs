/*
 * Pairs a PartTypeEnum with a PermissionTypeEnum under its own key. ClientUserPermission rows
 * refer to one such pair, with Restrict delete set in TuningSectionRelation.
 */
using Core.Enum.Table;

using Model.ClientUserSection;

namespace Model.TuningSection;

public class PartTypePermissionType
{
    public int PartTypePermissionTypeId { get; set; }
    public PartTypeEnum PartTypeId { get; set; }
    public PermissionTypeEnum PermissionTypeId { get; set; }
    public virtual ICollection<ClientUserPermission> ClientUserPermission { get; set; } = new List<ClientUserPermission>();
}
