/*
 * Adds a top border control to a requirement item's background.
 */
namespace Veltelix
{
  public class RequirementItemPanelHelper : IRequirementItemPanelHelper
  {
    public void AddTopBorder(DynamicControl bg)
    {
      bg.AddChild(new TopBorderControl());
    }
  }
}
