// Stand-in for the host's dynamic-SQL comparison operators, applied by the business collections in memory.
namespace Quaretix.InShop.BusinessLayer.DynSql
{
  public enum EnumCompareOperator
  {
    coGreater
  }
}
