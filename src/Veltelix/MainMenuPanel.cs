/*
 * Builds the main menu background using the "BackgroundControlWithPaper" texture id, adds a top
 * border and 15 units of spacing inside it, and returns it.
 */
namespace Veltelix
{
    public class MainMenuPanel : global::MainMenuPanel
    {
        protected override DynamicControl CreateBackground()
        {
            DynamicControl background = AddChild(new BackgroundControl(0, "BackgroundControlWithPaper"));
            background.AddChild(new TopBorderControl());
            background.AddChild(new SpacingControl(y: 15));

            return background;
        }
    }
}
