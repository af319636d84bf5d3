/*
 * Registers two asset bundles with the "h3vr.otherloader" loader when the runtime stage runs, each
 * under its own stage name, then returns the pipeline's enumerator to the host.
 */
using Stratum;
using Stratum.Steps.Content;
using Stratum.Teardown;
using BepInEx;
using UnityEngine;
using Stratum.Jobs;
using System.Collections;

using System.Collections.Generic;

namespace Milaren_Slick_Plate_Carriers {
    public sealed class Plugin : StratumPlugin {
        public override void OnSetup(IStageContext<Empty> ctx) {
        }
        public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx) {
            // A new pipeline is built on each call, so both registrations end up behind the one
            // returned enumerator.
            var pipeline = new AssetPipeline<IEnumerator>();
            LoadItemData(pipeline);
            LoadLateItemData(pipeline);
            return pipeline.GetEnumerator();
        }

        internal void LoadItemData(AssetPipeline<IEnumerator> pipeline) {
            // Registers the "slick" bundle under the "item_data" loader stage.
            pipeline.AddAsset("h3vr.otherloader", "item_data", "slick");
        }
        internal void LoadLateItemData(AssetPipeline<IEnumerator> pipeline) {
            // Uses the same loader as LoadItemData, but puts the "late_slick" bundle under the
            // "item_first_late" stage.
            pipeline.AddAsset("h3vr.otherloader", "item_first_late", "late_slick");
        }
    }
}
