/*
 * Declares three interfaces with no members, so implementing them requires nothing.
 */
namespace Core.Interface;

public interface IUserOperationInterface
{
}

public interface IClientInterface
{
}

public interface IStockItemInterface
{
}
