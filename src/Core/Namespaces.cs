// Namespaces the files import whose types are not in the build yet; an empty namespace is known
// only to the compilation that declares it.
namespace Css
{
}

namespace Lib.Math
{
}

namespace Data.DisplayData.Impl.Root
{
}

namespace Data.DisplayData.Impl.Battle
{
}

namespace Data.DisplayData.Impl.Walking
{
}

namespace Displayers.Walkers
{
}

namespace Network
{
}

namespace Braredex.Vikings.Server.API.Primitives
{
}

namespace Messages.Responses.Alliance
{
}

namespace NGUI.Braredex.Vikings.Scaleform.View
{
}

namespace DataBaseController
{
}

namespace UI
{
}

namespace DialogGUIParameters
{
}

namespace I2.Loc
{
}

namespace Braredex.Vikings.Server.API.Actions
{
}

namespace GameDataInfo
{
}

namespace DynamicLoadingFromAssetBundleAssetBundle
{
}

namespace TransparentEffectLibrary
{
}
