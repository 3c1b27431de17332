/*
 * Checks whether a room's facilities cover what a module event needs, comparing Facility values
 * with Equals. The list version calls the single-facility check once per required facility and
 * stops at the first miss.
 */
using System;
using System.Collections.Generic;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.Utils
{
    public class DAOUtils
    {
        public static bool doesRoomFacilitiesContainModuleEventFacilities(List<RoomFacility> roomFacilities, List<ModuleEventFacility> moduleEventFacilities)
        {
            // Starts true so an empty requirement list counts as satisfied by any room, even one
            // with no facilities.
            bool matched = true;

            foreach (ModuleEventFacility mef in moduleEventFacilities)
            {
                matched = doesRoomFacilitiesContainModuleEventFacility(roomFacilities, mef);
                if (!matched)
                {
                    break;
                }
            }

            return matched;
        }

        public static bool doesRoomFacilitiesContainModuleEventFacility(List<RoomFacility> roomFacilities, ModuleEventFacility moduleEventFacility)
        {
            // Starts false, so an empty room list never matches.
            bool matched = false;

            foreach (RoomFacility rf in roomFacilities)
            {
                if (rf.Facility.Equals(moduleEventFacility.Facility))
                {
                    matched = true;
                    break;
                }
            }

            return matched;
        }
    }
}
