/*
 * Provides the data operations for user entities over one DatabaseContext held for the object's
 * lifetime. These cover lookups by name and login, counts for login checks, create, update and
 * delete, paged listing, and stepping through usercode order. Navigation comes in two sets:
 * GetFirstId, GetLastId, GetNextId and GetPriorId cover every row, while the _Custom variants
 * consider only rows whose stopuse is false. Each write calls SaveChanges at once and throws
 * DataNotUpdatedException when the saved count is not what it expects. The DataObject attributes
 * expose the class and its marked methods to designer-bound data sources such as ObjectDataSource.
 */
namespace Eisk.BusinessLogicLayer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Eisk.BusinessEntities;
    using Eisk.DataAccessLayer;
    using Eisk.Helpers;
    using System.Linq.Expressions;
    using System.Data;
    using System.Data.Objects;
    using System.Linq.Dynamic.Core;
    using System.Data.Objects.DataClasses;
    
    /// <summary>
    /// Disposing the instance disposes its context, including one passed to the second constructor,
    /// so a shared context must not be given to a userBLL that is disposed before the other users
    /// of that context are finished.
    /// </summary>
    [DataObject(true)]
    public class userBLL : IDisposable
    {
        private DatabaseContext _DatabaseContext = null;


        public user GetUserByName(string name)
        {
            return _DatabaseContext.users.OrderBy(x => x.name.TrimEnd(new char[] { })).FirstOrDefault(x => x.name == name);
        }

        public user GetUserByLoginName(string loginname)
        {
            // Only users whose stopuse is false are searched, so a stopped user's login yields
            // null.
            return _DatabaseContext.users.OrderBy(x => x.loginname.TrimEnd(new char[] { })).Where(x => x.stopuse == false).FirstOrDefault(x => x.loginname== loginname);
        }
        public long GetItemCountByUserCodeAndLoginName(int usercode, string loginname)
        {
            // Counts active users other than usercode that hold this login. For user 7 keeping its
            // own login, the result is 0; any nonzero result means another active user already has
            // that login.
            return _DatabaseContext.users.Where(x => x.usercode != usercode && x.loginname == loginname && x.stopuse == false).Count();
        }
        public long GetItemCountByLoginName(string loginname)
        {
            return _DatabaseContext.users.Where(x => x.loginname == loginname && x.stopuse == false).Count();
        }
        
        public long GetFirstId_Custom()
        {
            // Casting to long? lets Min return null on an empty set, which ?? turns into 0. The
            // same applies to Max below.
            return _DatabaseContext.users.Where(user => user.stopuse == false).Min(user => (long?)user.usercode) ?? 0;
        }

        public long GetLastId_Custom()
        {
            return _DatabaseContext.users.Where(user => user.stopuse == false).Max(user => (long?)user.usercode) ?? 0;
        }

        public long? GetNextId_Custom(int usercode)
        {
            // With active codes 3, 5 and 9, an argument of 5 yields 9, and 9 yields null. The
            // argument does not itself need to be an active code.
            return _DatabaseContext.users.OrderBy(user => user.usercode).Where(user => user.stopuse == false).FirstOrDefault(user => user.usercode > usercode)?.usercode;
        }

        public long? GetPriorId_Custom(int usercode)
        {
            return _DatabaseContext.users.OrderByDescending(user => user.usercode).Where(user => user.stopuse == false).FirstOrDefault(user => user.usercode < usercode)?.usercode;
        }
        

        public userBLL()
            : this(new DatabaseContext())
        {
        }
    
        public userBLL(DatabaseContext DatabaseContext)
        {
            _DatabaseContext = DatabaseContext;
        }
        
        public void Dispose()
        {
            if (_DatabaseContext != null)
            {
                _DatabaseContext.Dispose();
                // Clearing the field makes a second Dispose call do nothing; any other method
                // called afterwards dereferences the null context.
                _DatabaseContext = null;
            }
    
            GC.SuppressFinalize(this);
        }
    
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public user GetuserByusercode(long usercode)
        {
            if (usercode.IsInvalidKey()) 
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("usercode");
            return _DatabaseContext.users.FirstOrDefault(user => user.usercode == usercode);
        }
    
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public List<user> GetAllusers()
        {
            return _DatabaseContext.users.ToList();
        }
    
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public List<user> GetAllusersPaged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
            // Ensure orderBy has a value to avoid a possible ArgumentNullException.
            if (string.IsNullOrEmpty(orderBy))
                orderBy = "usercode";
    
            // The 'Skip' method throws an ArgumentOutOfRangeException if the
            // 'startRowIndex' argument is negative.  The 'Take' method throws
            // an ArgumentOutOfRangeException if the 'maximumRows' argument is
            // negative.
            if (startRowIndex < 0)
                throw new ArgumentOutOfRangeException("startRowIndex");

            if (maximumRows < 0)
                throw new ArgumentOutOfRangeException("maximumRows");

            // orderBy is parsed by System.Linq.Dynamic.Core, so it takes an expression such as
            // "name desc". A maximumRows of 0 means no limit, and startRowIndex 20 with
            // maximumRows 10 returns the 21st to 30th rows.
            return _DatabaseContext.users.AsQueryable().OrderBy(orderBy).Select(user => user).Skip(startRowIndex).Take(maximumRows == 0 ? int.MaxValue : maximumRows).ToList();

        }
    
        public int GetTotalCountForAllusers(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
            // Counts every user whatever the arguments are. The parameters mirror the paged select
            // so that both can be bound to one data source.
            return _DatabaseContext.users.Count();
        }
    
        public int GetTotalCount()
        {
            return _DatabaseContext.users.Count();
        }
    
        public long GetFirstId()
        {
            // Unlike the _Custom versions, Min and Max here are not nullable, so on an empty table
            // they throw instead of returning 0.
            return _DatabaseContext.users.Min(user => user.usercode);
        }
    
        public long GetLastId()
        {
            return _DatabaseContext.users.Max(user => user.usercode);
        }
    
        public long? GetNextId(long usercode)
        {
            return _DatabaseContext.users.OrderBy(user => user.usercode).FirstOrDefault(user => user.usercode > usercode)?.usercode;
        }
    
        public long? GetPriorId(long usercode)
        {
            return _DatabaseContext.users.OrderByDescending(user => user.usercode).FirstOrDefault(user => user.usercode < usercode)?.usercode;
        }
        
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual long CreateNewuser(user newuser)
        {
            if (newuser == null)
                throw new ArgumentNullException("newuser");
    
            _DatabaseContext.users.AddObject(newuser);
            // SaveChanges returns the number of state entries written, so 0 means the insert did
            // not happen. The returned usercode is read after the save.
            if (_DatabaseContext.SaveChanges() == 0)
            {
                throw new DataNotUpdatedException("No user created!");
            }
            
            return newuser.usercode;
        }
    
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void Updateuser(user updateduser)
        {
            if (updateduser == null)
                throw new ArgumentNullException("updateduser");
    
            if (updateduser.usercode.IsInvalidKey()) 
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("usercode");
    
            // Attach is needed only for an entity the context does not yet track.
            // ChangeObjectState then marks it Modified, so every property is written, not just the
            // ones assigned.
            if (updateduser.EntityState == EntityState.Detached)
            {
                _DatabaseContext.users.Attach(updateduser);
            }
            _DatabaseContext.ObjectStateManager.ChangeObjectState(updateduser, System.Data.EntityState.Modified);
            if (_DatabaseContext.SaveChanges() == 0)
            {
                throw new DataNotUpdatedException("No user updated!");
            }
        }
    
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public void Deleteuser(user userToBeDeleted)
        {
            if (userToBeDeleted == null)
                throw new ArgumentNullException("userToBeDeleted");
    
            if (userToBeDeleted.usercode.IsInvalidKey()) 
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("usercode");

            if (userToBeDeleted.EntityState == EntityState.Detached)
            {
                _DatabaseContext.users.Attach(userToBeDeleted);
            }
            // DeleteObject requires a tracked entity, which is why the attach step comes before
            // it.
            _DatabaseContext.users.DeleteObject(userToBeDeleted);
            if (_DatabaseContext.SaveChanges() == 0)
            {
                throw new DataNotUpdatedException("No user deleted!");
            }
        }
    
        public void Deleteusers(List<Int64> usercodesToDelete)
        {
            // Every key is checked before any stub is attached, so this checking finishes before
            // the context is touched.
            foreach(long usercode in usercodesToDelete) 
                if (usercode.IsInvalidKey()) 
                    BusinessLayerHelper.ThrowErrorForInvalidDataKey("usercode");
    
            var userToBeDeletedList = new List<user>();
            foreach(long usercode in usercodesToDelete)
            {
                // A stub carrying only the key is enough to delete by key without loading the row.
                // A duplicate code in the list, or a user already tracked with that code, makes
                // Attach throw.
                user userToBeDeleted = new user { usercode = usercode };
                _DatabaseContext.users.Attach(userToBeDeleted);
                _DatabaseContext.users.DeleteObject(userToBeDeleted);
                userToBeDeletedList.Add(userToBeDeleted);
            }
            // SaveChanges counts every pending entry in the context, so this check assumes no
            // other changes are pending. An empty list saves 0 entries and passes.
            if (_DatabaseContext.SaveChanges() != usercodesToDelete.Count)
            {
                throw new DataNotUpdatedException("One or more user records have not been deleted.");
            }
        }
    
    }
}
