/*
 * Holds one style description string, empty when built with no arguments and otherwise copied from
 * an inventory item's StyleDescription.
 */
using Model;

namespace WindowsApplication2
{
  internal class cStyleDefSimple
  {
    private string styledefiniton;

    public cStyleDefSimple()
    {
      this.styledefiniton = "";
    }

    public cStyleDefSimple(Inventory pItem)
    {
      this.styledefiniton = pItem.StyleDescription;
    }

    public string StyleDescription
    {
      get
      {
        return this.styledefiniton;
      }
      set
      {
        this.styledefiniton = value;
      }
    }
  }
}
