/*
 * Immutable named text entry holding TextRu and TextEn strings, all three fixed by the
 * constructor.
 */
namespace com.lanvarel.utils.expert.tools
{
  public class DtoText
  {
    public DtoText(string name, string textRu, string textEn)
    {
      this.Name = name;
      this.TextRu = textRu;
      this.TextEn = textEn;
    }

    public string Name { get; }

    public string TextRu { get; }

    public string TextEn { get; }
  }
}
