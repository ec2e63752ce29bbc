/*
 * Immutable pair of two tag-numbered string values, set by the constructor and stored unchecked.
 */
namespace com.lanvarel.utils.expert.tools
{
  public sealed class DtoTag1224
  {
    public DtoTag1224(string tag1225, string tag1171)
    {
      this.Tag1225 = tag1225;
      this.Tag1171 = tag1171;
    }

    public string Tag1225 { get; }

    public string Tag1171 { get; }
  }
}
