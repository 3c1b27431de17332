using System;
using System.Collections.Generic;
using System.Linq;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.Utils;
using ELLAVO.LINQSQL.Exceptions;

namespace ELLAVO.LINQSQL.DAO
{
    /// <summary>
    /// Data access for Room entities, including finding free rooms and allocating a room to a
    /// timetable event.
    /// </summary>
    public class RoomDAO : GenericDAO<Room, Guid>
    {
        /// <summary>
        /// Find Room by Room Name
        /// </summary>
        public Room findRoomByRoomName(String roomName)
        {
            var room = from r in Context.Rooms
                       where (r.RoomName.Equals(roomName))
                       select r;

            // Returns null when no room has this name and throws if more than one does, so room
            // names are expected to be unique.
            return room.SingleOrDefault();
        }

        /// <summary>
        /// Method to get the candidate rooms for Module Event
        /// </summary>
        public List<Room> getRoomForModuleEvent(ModuleEvent moduleEvent)
        {
            // Every room is returned as a candidate; the module event argument does not narrow the
            // list here.
            var room = from r in Context.Rooms
                       select r;

            return room.ToList();
        }

        /// <summary>
        /// True when the room in the event already has an event on the same semester and day whose
        /// end is at or after this event's start and whose start is before this event's end.
        /// </summary>
        public Boolean isTimetableEventExistingForAnyModule(TimetableEvent timetableEvent)
        {
            var timetableEvents = from e in Context.TimetableEvents
                                where e.Semester.Equals(timetableEvent.Semester) 
                                && e.CourseDay.Equals(timetableEvent.CourseDay)
                                && e.EndTime >= timetableEvent.StartTime
                                && e.StartTime < timetableEvent.EndTime
                                && e.Room.Equals(timetableEvent.Room)
                                select e;

            List<TimetableEvent> list = timetableEvents.ToList();
            return (list.Count > 0);
        }

        /// <summary>
        /// Sets each candidate room on the event in turn to test it for clashes, then clears Room
        /// again so the caller gets the event back unallocated.
        /// </summary>
        public List<Room> getRoomForTimetableEvent(TimetableEvent timetableEvent)
        {
            
            List<Room> allRooms = getRoomForModuleEvent (timetableEvent.ModuleEvent);
            List<Room> freeRooms = new List<Room>();

            foreach (Room room in allRooms)
            {
                timetableEvent.Room = room;
                Boolean result = this.isTimetableEventExistingForAnyModule(timetableEvent);
                if (!result)
                {
                   freeRooms.Add(room); 
                }
            }
            // Without this reset the event would keep the last room tried, and the null check in
            // allocateRoomToTimetableEvent would no longer detect failure.
            timetableEvent.Room = null;
            return freeRooms;
        }

        /// <summary>
        /// Allocate Room for Timetable Event
        /// </summary>
        public TimetableEvent allocateRoomToTimetableEvent(TimetableEvent timetableEvent)
        {
            // Only rooms free at that time are considered; the first one whose facilities cover
            // the module event's needs is taken.
            List<Room> rooms = getRoomForTimetableEvent(timetableEvent);
            foreach (Room room in rooms)
            {
                Boolean result = DAOUtils.doesRoomFacilitiesContainModuleEventFacilities(room.RoomFacilities.ToList(), timetableEvent.ModuleEvent.ModuleEventFacilities.ToList());
                if (result)
                {
                    timetableEvent.Room = room;
                    break;
                }
            }

            // Room is still null here only when no free room had the required facilities.
            if (timetableEvent.Room == null)
            {
                throw new RoomNotAvailableException("Room could not be allocated ");
            }

            return timetableEvent;
            
        }


    }
}
