/*
 * Inherits all RoomType data access, keyed by Guid, from GenericDAO.
 */
using System;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class RoomTypeDAO : GenericDAO<RoomType, Guid>
    {
    }
}
