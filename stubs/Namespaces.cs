// Stand-in for namespaces that the game's files import with a using directive while using no type
// from them (third-party assets and helpers that are not part of the build). A namespace exists for
// the compiler only if it holds a type, so each gets one internal placeholder type.
namespace UnityEngine { }

namespace VacuumShaders
{
    internal static class NamespaceMarker { }
}

namespace VacuumShaders.TerrainToMesh
{
    internal static class NamespaceMarker { }
}

namespace VacuumShaders.PropTools
{
    internal static class NamespaceMarker { }
}

namespace VacuumShaders.AnisotropicGlassShader
{
    internal static class NamespaceMarker { }
}

namespace RealisticEyeMovements
{
    internal static class NamespaceMarker { }
}

namespace SickscoreGames.HUDNavigationSystem
{
    internal static class NamespaceMarker { }
}

namespace AC
{
    internal static class NamespaceMarker { }
}

namespace DG.Tweening
{
    internal static class NamespaceMarker { }
}

namespace SmartHelper
{
    internal static class NamespaceMarker { }
}

namespace UnityStandardAssets.ImageEffects
{
    internal static class NamespaceMarker { }
}

namespace UnityEngine.PostProcessing
{
    internal static class NamespaceMarker { }
}

namespace MyGetCarInfos
{
    internal static class NamespaceMarker { }
}

namespace DTS.Controller
{
    internal static class NamespaceMarker { }
}

namespace PathologicalGames
{
    internal static class NamespaceMarker { }
}

namespace Terresquall
{
    internal static class NamespaceMarker { }
}

namespace JetBrains.Annotations
{
    internal static class NamespaceMarker { }
}

namespace GameAnalyticsSDK
{
    internal static class NamespaceMarker { }
}

namespace CI.QuickSave
{
    internal static class NamespaceMarker { }
}

namespace ActorLib
{
    internal static class NamespaceMarker { }
}

namespace ADVPart.Utility
{
    internal static class NamespaceMarker { }
}

namespace SistemUtama
{
    internal static class NamespaceMarker { }
}

namespace RuntimeSceneLoader
{
    internal static class NamespaceMarker { }
}

namespace LevelLoading
{
    internal static class NamespaceMarker { }
}

namespace Assets.VirtualKeyboard
{
    internal static class NamespaceMarker { }
}

namespace GameHelper.Serializable
{
    internal static class NamespaceMarker { }
}

namespace GameHelper.ColorModularThings
{
    internal static class NamespaceMarker { }
}
