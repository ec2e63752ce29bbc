/*
 * Immutable holder of seven string values keyed by tag number, each set once by the constructor
 * and exposed as a get-only property.
 */
namespace com.lanvarel.utils.expert.tools
{
  public sealed class DtoTag1223
  {
    /// <summary>
    /// Values are stored as given, without null or format checks.
    /// </summary>
    public DtoTag1223(
      string tag1075,
      string tag1044,
      string tag1073,
      string tag1074,
      string tag1026,
      string tag1005,
      string tag1016)
    {
      this.Tag1075 = tag1075;
      this.Tag1044 = tag1044;
      this.Tag1073 = tag1073;
      this.Tag1074 = tag1074;
      this.Tag1026 = tag1026;
      this.Tag1005 = tag1005;
      this.Tag1016 = tag1016;
    }

    public string Tag1075 { get; }

    public string Tag1044 { get; }

    public string Tag1073 { get; }

    public string Tag1074 { get; }

    public string Tag1026 { get; }

    public string Tag1005 { get; }

    public string Tag1016 { get; }
  }
}
