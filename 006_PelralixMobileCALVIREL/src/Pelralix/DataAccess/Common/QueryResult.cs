/*
 * Result wrapper with an integer value and message, plus an optional typed payload.
 */
namespace Pelralix.DataAccess.Common
{
  public class QueryResult
  {
    public int Value { get; set; }
    public string Message { get; set; }
  }

  public class QueryResult<T> : QueryResult
  {
    public T Data { get; set; }
  }
}
