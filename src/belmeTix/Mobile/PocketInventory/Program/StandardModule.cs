/*
 * Ninject module that chooses which IItemNumberMapper implementation the container supplies, based
 * on Settings.Instance.IsObdaRix at the time Load runs.
 */
using Ninject.Core;
using belmeTix.Mobile.Common.Interfaces;
using belmeTix.Mobile.Data.Mappers;
using Ninject.Conditions;
using belmeTix.Mobile.Common;
using IItemNumberMapper = belmeTix.Mobile.Common.Interfaces.IItemNumberMapper;

namespace belmeTix.Mobile.PocketInventory.Program
{
    public class StandardModule : global::Ninject.Core.StandardModule
    {

        public override void Load()
        {
            if (Settings.Instance.IsObdaRix)
            {
                this.Bind<IItemNumberMapper>().To<FlowersItemNumberMapper>();
                
                // These conditional bindings apply when the activation context variable freshstale
                // equals fresh or stale. Any other request falls to the unconditional
                // FlowersItemNumberMapper binding.
                this.Bind<IItemNumberMapper>().To<FlowersFreshItemNumberMapper>().Only(When.Context.Variable("freshstale").EqualTo("fresh"));
                this.Bind<IItemNumberMapper>().To<FlowersStaleItemNumberMapper>().Only(When.Context.Variable("freshstale").EqualTo("stale"));
            }
            else
            {
                // Without the setting, every IItemNumberMapper request gets
                // NormalItemNumberMapper.
                this.Bind<IItemNumberMapper>().To<NormalItemNumberMapper>();
            }
        }
    }
}
