/*
 * Picks, item by item, whether a lift value is read from the live hoist or from the base LiftData.
 */
using HoistStatisticsTool.Communication;
using HoistStatisticsTool.Resources;

namespace HoistStatisticsTool.Data
{
	public class LiftDataConnected : LiftData
	{
		private Hoist hoist;

		internal LiftDataConnected(Hoist hoist)
		{
			this.hoist = hoist;
		}

        /// <summary>
        /// While the hoist is connected, HAS_PT is always read from it; if HasPT holds, every item
        /// is too, and otherwise only the six PT items fall back to the base class. While
        /// disconnected, every item comes from the base class. The hoist lookup uses the message
        /// DataItemToConfigMessage gives for the type.
        /// </summary>
        protected override LiftDataItem GetValueInternal(DataItemTypeEnum type)
        {
            bool useConnected = false;
            if(hoist.IsConnected)
            {
                if (type == DataItemTypeEnum.HAS_PT)
                {
                    useConnected = true;
                }
                else if (HasPT)
                {
                    useConnected = true;
                }
                else
                {
                    switch (type)
                    {
                        case DataItemTypeEnum.PT_LEFT:
                        case DataItemTypeEnum.PT_RIGHT:
                        case DataItemTypeEnum.PT_STOP:
                        case DataItemTypeEnum.PT_DISTANCE:
                        case DataItemTypeEnum.PT_OVERHEAT_COUNT:
                        case DataItemTypeEnum.PT_OVERLOAD_COUNT:
                            useConnected = false;
                            break;
                        default:
                            useConnected = true;
                            break;
                    }
                }
            }
            if (useConnected)
            {
                return hoist.GetDataItem(LiftData.DataItemToConfigMessage(type));
            }

            return base.GetValueInternal(type);
        }
	}
}
