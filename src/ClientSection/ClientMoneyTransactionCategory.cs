/*
 * Defines a typed money-transaction category that can nest under a parent category, forming a tree
 * of categories for a client.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Enum.Table;
using Core.Interface;


namespace Model.ClientSection;

public class ClientMoneyTransactionCategory : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ClientMoneyTransactionCategoryId { get; set; }
    public string Name { get; set; }
    public ClientMoneyTransactionCategoryTypeEnum Type { get; set; }
    public int? ParentId { get; set; }
    /// <summary>
    /// ForeignKey ties this parent link to ParentId; a null ParentId makes the category a root, and
    /// Children is the inverse list of direct subcategories.
    /// </summary>
    [ForeignKey(nameof(ParentId))] public virtual ClientMoneyTransactionCategory ClientMoneyTransactionParent { get; set; }
    public virtual ICollection<ClientMoneyTransactionCategory> Children { get; set; } = new List<ClientMoneyTransactionCategory>();
    public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
}
