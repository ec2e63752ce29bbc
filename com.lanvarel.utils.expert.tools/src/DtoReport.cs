/*
 * Immutable holder pairing a warning text with a description, both fixed by the constructor.
 */
namespace com.lanvarel.utils.expert.tools
{
  public sealed class DtoReport
  {
    public DtoReport(string warning, string description)
    {
      this.Warning = warning;
      this.Description = description;
    }

    public string Warning { get; }

    public string Description { get; }
  }
}
