/*
 * Gives create, read, update and delete access to the userauthorities set through one
 * DatabaseContext that lives as long as this object and is disposed with it, whether the
 * constructor created it or received it. Reads can fetch one row by id, fetch all rows or a sorted
 * page, count rows, and find neighbouring ids. Each write attaches or adds the entity, calls
 * SaveChanges, and turns a result of zero written rows into DataNotUpdatedException. No method can
 * run after Dispose, because every one of them reads the cleared context field.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Eisk.BusinessEntities;
using Eisk.Helpers;
using Eisk.BusinessLogicLayer;
using Eisk.DataAccessLayer;
using System.Linq.Dynamic.Core;

namespace Eisk.BusinessLogicLayer
{
   [DataObject]
   public class userauthorityBLL : IDisposable
   {
      /// <summary>
      /// The one context behind every query and save in the class; entities loaded or attached here
      /// stay tracked for later calls.
      /// </summary>
      private DatabaseContext _DatabaseContext = null;

      #region Constructors

      public userauthorityBLL()
      {
         _DatabaseContext = new DatabaseContext();
      }

      /// <summary>
      /// The supplied context is not copied, and Dispose below disposes it, so this object ends the
      /// context's use.
      /// </summary>
      public userauthorityBLL(DatabaseContext DatabaseContext)
      {
         _DatabaseContext = DatabaseContext;
      }

      #endregion Constructors


      #region IDisposable Members

      public void Dispose()
      {
         // The null check and the reset after disposing make repeated Dispose calls harmless.
         if (_DatabaseContext != null)
         {
            _DatabaseContext.Dispose();
            _DatabaseContext = null;
         }
         GC.SuppressFinalize(this);
      }

      #endregion IDisposable Members


      #region Select Methods

      /// <summary>
      /// Gets the userauthority.
      /// </summary>
      /// <param name="id">The id.</param>
      /// <returns>A userauthority object.</returns>
      [DataObjectMethod(DataObjectMethodType.Select, true)]
      public userauthority GetuserauthorityByid(long id)
      {
         // The key is validated before the database is queried; a valid id with no row returns
         // null.
         if (id.IsInvalidKey())
            BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");

         return (from userauthority in _DatabaseContext.userauthorities
                 where userauthority.id == id
                 select userauthority).FirstOrDefault();
      }


      [DataObjectMethod(DataObjectMethodType.Select, false)]
      public List<userauthority> GetAlluserauthorities()
      {
         // OrderBy does not support SortDirection dynamic parameter - cast
         // to list so that we can change the sort direction if we want
         return _DatabaseContext.userauthorities.ToList();
      }


      /// <summary>
      /// Skip in LINQ to Entities needs a sorted source, which is why an empty orderBy defaults to
      /// "id". Any other value is parsed as a Dynamic LINQ ordering expression.
      /// </summary>
      [DataObjectMethod(DataObjectMethodType.Select, false)]
      public List<userauthority> GetAlluserauthoritiesPaged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
      {
         if (string.IsNullOrEmpty(orderBy))
            orderBy = "id";

         if (startRowIndex < 0)
            throw new ArgumentOutOfRangeException("startRowIndex");

         if (maximumRows < 0)
            throw new ArgumentOutOfRangeException("maximumRows");

         // startRowIndex 40 with maximumRows 20 returns rows 41 to 60 of the sorted set. A
         // maximumRows of 0 is widened to int.MaxValue, so the rest of the set is returned.
         return _DatabaseContext.userauthorities.AsQueryable().OrderBy(orderBy).Select(userauthority => userauthority).Skip(startRowIndex).Take(maximumRows == 0 ? int.MaxValue : maximumRows).ToList();
      }


      /// <summary>
      /// Counts the whole set, whatever arguments are passed.
      /// </summary>
      public int GetTotalCountForAlluserauthorities(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
      {
         return _DatabaseContext.userauthorities.Count();
      }


      public int GetTotalCount()
      {
         return _DatabaseContext.userauthorities.Count();
      }


      public long GetFirstId()
      {
         return _DatabaseContext.userauthorities.Min(userauthority => userauthority.id);
      }


      public long GetLastId()
      {
         return _DatabaseContext.userauthorities.Max(userauthority => userauthority.id);
      }


      public long? GetNextId(long id)
      {
         // The nearest id above the given one. With ids 2, 5 and 9, GetNextId(5) is 9 and
         // GetNextId(9) is null.
         return _DatabaseContext.userauthorities.OrderBy(userauthority => userauthority.id).Where(userauthority => userauthority.id > id).FirstOrDefault()?.id;
      }


      public long? GetPriorId(long id)
      {
         // The nearest id below the given one. With ids 2, 5 and 9, GetPriorId(5) is 2 and
         // GetPriorId(2) is null.
         return _DatabaseContext.userauthorities.OrderByDescending(userauthority => userauthority.id).Where(userauthority => userauthority.id < id).FirstOrDefault()?.id;
      }


      #endregion Select Methods
      

      #region Insert Methods

      /// <summary>
      /// Creates the new userauthority.
      /// </summary>
      /// <param name="newuserauthority">The new userauthority.</param>
      /// <returns>New identity value of the data row.</returns>
      [DataObjectMethod(DataObjectMethodType.Insert, true)]
      public virtual long CreateNewuserauthority(userauthority newuserauthority)
      {
         // *** Perform validation, and throw an exception if validation fails


         if (newuserauthority == null)
            throw new ArgumentNullException("newuserauthority");

         _DatabaseContext.userauthorities.AddObject(newuserauthority);

         if (_DatabaseContext.SaveChanges() == 0)
            throw new DataNotUpdatedException("No userauthority created!");

         // Read after SaveChanges, so the id holds whatever key the database assigned.
         return newuserauthority.id;
      }

      #endregion Insert Methods


      #region Update Methods

      /// <summary>
      /// Updates the userauthority.
      /// </summary>
      /// <param name="updateduserauthority">The updated userauthority.</param>
      [DataObjectMethod(DataObjectMethodType.Update, true)]
      public void Updateuserauthority(userauthority updateduserauthority)
      {
         // *** Perform validation, and throw an exception if validation fails

         if (updateduserauthority == null)
            throw new ArgumentNullException("updateduserauthority");

         if (updateduserauthority.id.IsInvalidKey())
            BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");

         // Only a tracked entity can have its state changed, so one that came from outside this
         // context is attached first.
         if (updateduserauthority.EntityState == EntityState.Detached)
            _DatabaseContext.userauthorities.Attach(updateduserauthority);

         // The Modified state flags every property, so the update writes all columns from the
         // object's current values.
         _DatabaseContext.ObjectStateManager.ChangeObjectState(updateduserauthority, EntityState.Modified);

         if (_DatabaseContext.SaveChanges() == 0)
            throw new DataNotUpdatedException("No userauthority updated!");
      }

      #endregion Update Methods


      #region Delete Methods

      /// <summary>
      /// Deletes the userauthority.
      /// </summary>
      /// <param name="userauthorityToBeDeleted">The userauthority to be deleted.</param>
      [DataObjectMethod(DataObjectMethodType.Delete, true)]
      public void Deleteuserauthority(userauthority userauthorityToBeDeleted)
      {
         if (userauthorityToBeDeleted == null)
            throw new ArgumentNullException("userauthorityToBeDeleted");

         if (userauthorityToBeDeleted.id.IsInvalidKey())
            BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");

         // DeleteObject accepts only tracked entities, so a detached one is attached first.
         if (userauthorityToBeDeleted.EntityState == EntityState.Detached)
            _DatabaseContext.userauthorities.Attach(userauthorityToBeDeleted);

         _DatabaseContext.userauthorities.DeleteObject(userauthorityToBeDeleted);

         if (_DatabaseContext.SaveChanges() == 0)
            throw new DataNotUpdatedException("No userauthority deleted!");
      }

      /// <summary>
      /// Deletes the userauthorities.
      /// </summary>
      /// <param name="idsToDelete">The ids of userauthorities to delete.</param>
      public void Deleteuserauthorities(List<long> idsToDelete)
      {
         // All ids are validated before any are attached, so a bad id leaves the context
         // untouched.
         foreach (long id in idsToDelete)
         {
            if (id.IsInvalidKey())
               BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
         }

         List<userauthority> userauthoritiesToDelete = new List<userauthority>();
         foreach (long id in idsToDelete)
         {
            // A key-only stub is enough for a delete. Attach fails if the same id is already
            // tracked, for example when it appears twice in the list.
            userauthority userauthorityToDelete = new userauthority { id = id };
            _DatabaseContext.userauthorities.Attach(userauthorityToDelete);
            _DatabaseContext.userauthorities.DeleteObject(userauthorityToDelete);
            userauthoritiesToDelete.Add(userauthorityToDelete);
         }

         // One written entry is expected per id: with the ids {1, 6, 7}, a result other than 3
         // raises, and an empty list expects 0 and returns quietly.
         if (_DatabaseContext.SaveChanges() != idsToDelete.Count)
         {
            throw new DataNotUpdatedException("One or more userauthority records have not been deleted.");
         }
      }

      #endregion Delete Methods
      
   }
}
