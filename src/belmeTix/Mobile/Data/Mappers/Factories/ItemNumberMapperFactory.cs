/*
 * Chooses an item-number mapper implementation from a settings flag, through one factory instance
 * created when the class is first used.
 */
using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.Data.Mappers.Factories
{
    public class ItemNumberMapperFactory
    {
        private static ItemNumberMapperFactory instance = new ItemNumberMapperFactory();
        public static ItemNumberMapperFactory Instance
        {
            get { return instance; }
        }

        private ItemNumberMapperFactory() { }

        public IItemNumberMapper CreateItemNumberMapper()
        {
            // The flag is read on each call, so a later change affects only mappers created after
            // it.
            if(Settings.Instance.IsObdaRix)
            {
                return new FlowersItemNumberMapper();
            }
            else
            {
                return new NormalItemNumberMapper();
            }
        }
    }
}
