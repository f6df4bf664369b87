/// <summary>The skin's colours, signs and sizes of the rows of a bonus block.</summary>
public interface IBonusBlockItemHelper
{
	string DefaultColor { get; }

	string ImproveColor { get; }

	string ImproveColorWithoutProgress { get; }

	string PlusSign { get; }

	string Distance { get; }

	Point PreferableSize(BonusBlockItem control, Point preferableSize);
}
