/*
 * Models a bank a client uses, by name, linked to the customer and supplier bank checks that
 * reference it and to the lockers tied to it through ClientLocker.ClientBankId.
 */
using Core.Interface;
using Model.CustomerSection;
using Model.SupplierSection;

namespace Model.ClientSection;

public class ClientBank : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
   public int ClientBankId { get; set; }
   public string Name { get; set; }
   public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
   public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
   public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>();
}
