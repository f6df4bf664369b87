namespace Veltelix
{
    /// <inheritdoc />
    public class ChangeTownNameBlockConst
    {
        /// <summary>
        /// Красный цвет текста-описания в этом окне.
        /// </summary>
        public const string RenameTownDescriptionColor = "461e1a";

        /// <summary>
        /// Цвет элементов в тексте-описания в этом окне.
        /// </summary>
        public const string RenameTownDescriptionItemColor = "6b3005";

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeTownNameBlockConst" /> class.
        /// </summary>
        public ChangeTownNameBlockConst()
        {
        }
    }
}
