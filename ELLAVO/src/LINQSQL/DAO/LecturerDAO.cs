/*
 * Inherits all Lecturer data access, keyed by Guid, from GenericDAO.
 */
using System;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class LecturerDAO : GenericDAO<Lecturer,Guid>
    {
    }
}
