// Stand-in for the asset-bundle library libx: the game's files name its namespace, nothing more;
// the game assembly compiles this file, as an empty namespace is known only where it is declared.
namespace libx
{
}
