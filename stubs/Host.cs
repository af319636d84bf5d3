// Stands in for the game's mod host (BepInEx, Stratum, OtherLoader).
using System;
using System.Collections;
using System.Collections.Generic;

namespace BepInEx { }
namespace UnityEngine { }
namespace Stratum.Steps.Content { }
namespace Stratum.Teardown { }

namespace Stratum {
    public struct Empty { }
    public interface IStageContext<TRet> { }

    public abstract class StratumPlugin {
        public abstract void OnSetup(IStageContext<Empty> ctx);
        public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);

        /// <summary>
        /// Runs the plugin without a game host, passing null contexts and printing each runtime
        /// yield.
        /// </summary>
        static void Main() {
            var plugin = new Milaren_Slick_Plate_Carriers.Plugin();
            plugin.OnSetup(null);
            var runtime = plugin.OnRuntime(null);
            while (runtime.MoveNext()) Console.WriteLine(runtime.Current);
        }
    }
}

namespace Stratum.Jobs {
    public sealed class AssetPipeline<TRet> : List<string> {
        public void AddAsset(string plugin, string loader, string path) => Add($"{plugin}::{loader} {path}");
    }
}
