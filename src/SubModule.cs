/*
 * Adds a fresh InventoryInBattle behavior to each mission. Config is read once from config.json in
 * the assembly's folder when SubModule is first touched, and a missing file makes that type
 * initialization throw.
 */
using System.IO;
using Newtonsoft.Json;
using TaleWorlds.MountAndBlade;

namespace InventoryInBattle
{
    public class SubModule : MBSubModuleBase
    {
        internal static Config Config = JsonConvert.DeserializeObject<Config>(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(SubModule).Assembly.Location), "config.json")));

        public override void OnMissionBehaviorInitialize(Mission mission)
        {
            mission.AddMissionBehavior(new InventoryInBattle());
        }
    }
}
