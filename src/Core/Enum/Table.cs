/*
 * Declares seven enums with no members, so each holds only its default zero unless cast.
 */
namespace Core.Enum.Table;

public enum PartTypeEnum
{
}

public enum PermissionTypeEnum
{
}

public enum ClientConfigurationTypeEnum
{
}

public enum ClientMoneyTransactionTypeEnum
{
}

public enum ClientMoneyTransactionCategoryTypeEnum
{
}

public enum MovingTypeEnum
{
}

public enum StockDocumentClassificationTypeEnum
{
}
