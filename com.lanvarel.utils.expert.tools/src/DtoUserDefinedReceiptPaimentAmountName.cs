/*
 * Immutable record tying a user name and string Id to an integer TagId, all set by the
 * constructor.
 */
namespace com.lanvarel.utils.expert.tools
{
  public class DtoUserDefinedReceiptPaimentAmountName
  {
    public DtoUserDefinedReceiptPaimentAmountName(string userName, string id, int tagId)
    {
      this.UserName = userName;
      this.Id = id;
      this.TagId = tagId;
    }

    public string UserName { get; }
    public string Id { get; }
    public int TagId { get; }
  }
}
