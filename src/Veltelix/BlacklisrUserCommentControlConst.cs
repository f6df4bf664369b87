namespace Veltelix
{
    public class BlacklisrUserCommentControlConst
    {
        /// <summary>
        /// The upper limit on characters for a blacklist comment.
        /// </summary>
        public const int MaxCharacters = 120;
    }
}
