// Stand-ins for packages that no registry serves and that the game's code only names:
// AdvancedInspector (inspector attributes), PlayMaker and RSG (imported namespaces), and the
// Google Play services types of the Android bindings.
using System;

namespace AdvancedInspector
{
    public class AdvancedInspectorAttribute : Attribute
    {
        public AdvancedInspectorAttribute() { }

        public AdvancedInspectorAttribute(bool showScript) { }
    }

    public class InspectAttribute : Attribute { }

    public enum CollectionUnfolded { Once }

    public class CollectionAttribute : Attribute
    {
        public CollectionAttribute(int size) { }

        public CollectionUnfolded Unfolded { get; set; }
    }
}

// A namespace exists for other assemblies only when a type is declared in it.
namespace HutongGames.PlayMaker.Actions { internal class Imported { } }

namespace RSG { internal class Imported { } }

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status { }

    public class GoogleApiClient { }

    public class PendingResult<R> { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject { }
}
