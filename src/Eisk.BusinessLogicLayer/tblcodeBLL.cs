/*
 * Reads and writes rows of the tblcodes set through one DatabaseContext that lives as long as this
 * object, whether the constructor creates it or receives it, and Dispose releases it in both
 * cases. The lookup helpers filter by code type together with id, exact name, name prefix or
 * value, and return either the first match or a count. The Select methods page, count and step
 * through rows in cid order. Insert, update and delete each end in SaveChanges and raise
 * DataNotUpdatedException when nothing was written. Every method reads the context field, so none
 * can be called after Dispose has cleared it.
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
   /// <summary>
   /// DataObject exposes the class to design-time data-binding tools, and the DataObjectMethod
   /// attributes below tell those tools which method to use for select, insert, update and delete.
   /// </summary>
   [DataObject]
   public class tblcodeBLL : IDisposable
   {
      /// <summary>
      /// Every query and save in the class shares this context, so an entity that one call loads or
      /// attaches stays tracked for later calls until Dispose.
      /// </summary>
      private DatabaseContext _DatabaseContext = null;

      #region Customer Methods
      /// <summary>
      /// 通过流水号查找代码
      /// </summary>
      /// <param name="type">代码种类</param>
      /// <param name="id">代码</param>
      /// <returns></returns>
      public tblcode GetItemByID(string type, int id)
      {
          // Filters on type and cid and sorts by name with trailing blanks removed, so the pick is
          // fixed when several rows match; returns null when nothing matches.
          return (from x in _DatabaseContext.tblcodes
                  where x.ctype == type && x.cid == id
                  orderby x.cname.TrimEnd()
                  select x).FirstOrDefault();
      }
      /// <summary>
      /// 名称查找代码
      /// </summary>
      /// <param name="type">代码种类</param>
      /// <param name="name">代码名称</param>
      /// <returns></returns>
      public tblcode GetItemByCname(string type, string name)
      {
          // The name must match exactly within the type; returns null when the type has no row
          // with that name.
          return (from x in _DatabaseContext.tblcodes
                  where x.ctype == type && x.cname == name
                  orderby x.cname.TrimEnd()
                  select x).FirstOrDefault();
      }

      /// <summary>
      /// 通过代码名称模糊查找第一个代码
      /// </summary>
      /// <param name="type">代码种类</param>
      /// <param name="name">代码名称</param>
      /// <returns></returns>
      public tblcode GetItemByStartsWithName(string type, string name)
      {
          // This is a prefix match: with the names "Apple" and "Apricot" and the prefix "Ap", both
          // match and the alphabetically first, "Apple", is returned.
          return (from x in _DatabaseContext.tblcodes
                  where x.ctype == type && x.cname.StartsWith(name)
                  orderby x.cname.TrimEnd()
                  select x).FirstOrDefault();
      }
      /// <summary>
      /// 通过代码的值查找代码
      /// </summary>
      /// <param name="type"></param>
      /// <param name="value"></param>
      /// <returns></returns>
      public tblcode GetItemByCValue(string type, string value)
      {
          // Compares cvalue exactly within the type and, among the matches, returns the first by
          // trimmed name.
          return (from x in _DatabaseContext.tblcodes
                  where x.ctype == type && x.cvalue == value
                  orderby x.cname.TrimEnd()
                  select x).FirstOrDefault();
      }
      /// <summary>
      /// 还有其他代码，返回相同的记录数
      /// </summary>
      /// <param name="id"></param>
      /// <returns></returns>
      public int GetItemCountByIDAndName(int id, string type, string name)
      {
          // Counts rows of the same type with this name, leaving out the row whose cid is id. For
          // example, if rows 5 and 9 in one type are both named "A", the call with id 5 returns 1,
          // meaning another row already uses the name.
          return (from x in _DatabaseContext.tblcodes
                  where x.cid != id && x.ctype == type && x.cname == name
                  select x).Count();
      }
      /// <summary>
      /// Counts the same match as the method above without excluding any row, so every row of the
      /// type counts.
      /// </summary>
      public int GetItemCountByName(string type, string name)
      {
          return (from x in _DatabaseContext.tblcodes
                  where x.ctype == type && x.cname == name
                  select x).Count();
      }
      /// <summary>
      /// Sorts the type's rows by orderseq and returns the one with the smallest value, or null
      /// when the type has no rows.
      /// </summary>
      public tblcode GetItemByType(string type)
      {
          return (from x in _DatabaseContext.tblcodes
                  where x.ctype == type
                  orderby x.orderseq
                  select x).FirstOrDefault();
      }
      #endregion


      #region Constructors

      public tblcodeBLL()
      {
         _DatabaseContext = new DatabaseContext();
      }

      /// <summary>
      /// The caller's context is used as it is, and Dispose on this object disposes it as well, so
      /// the caller must finish with it first.
      /// </summary>
      public tblcodeBLL(DatabaseContext DatabaseContext)
      {
         _DatabaseContext = DatabaseContext;
      }

      #endregion Constructors


      #region IDisposable Members

      public void Dispose()
      {
         // Clearing the field after disposing makes any later Dispose call do nothing.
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
      /// Gets the tblcode.
      /// </summary>
      /// <param name="cid">The cid.</param>
      /// <returns>A tblcode object.</returns>
      [DataObjectMethod(DataObjectMethodType.Select, true)]
      public tblcode GettblcodeBycid(long cid)
      {
         if (cid.IsInvalidKey())
            BusinessLayerHelper.ThrowErrorForInvalidDataKey("cid");

         return (from tblcode in _DatabaseContext.tblcodes
                 where tblcode.cid == cid
                 select tblcode).FirstOrDefault();
      }


      [DataObjectMethod(DataObjectMethodType.Select, false)]
      public List<tblcode> GetAlltblcodes()
      {
         // OrderBy does not support SortDirection dynamic parameter - cast
         // to list so that we can change the sort direction if we want
         return _DatabaseContext.tblcodes.ToList();
      }


      /// <summary>
      /// LINQ to Entities needs an ordered query before Skip, which is why an empty orderBy falls
      /// back to "cid". orderBy is a Dynamic LINQ expression such as "cname desc".
      /// </summary>
      [DataObjectMethod(DataObjectMethodType.Select, false)]
      public List<tblcode> GetAlltblcodesPaged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
      {
         if (string.IsNullOrEmpty(orderBy))
            orderBy = "cid";

         if (startRowIndex < 0)
            throw new ArgumentOutOfRangeException("startRowIndex");

         if (maximumRows < 0)
            throw new ArgumentOutOfRangeException("maximumRows");

         // With startRowIndex 20 and maximumRows 10 this returns the 21st through 30th rows. A
         // maximumRows of 0 becomes int.MaxValue, so every row after the skipped ones is returned.
         return _DatabaseContext.tblcodes.AsQueryable().OrderBy(orderBy).Select(tblcode => tblcode).Skip(startRowIndex).Take(maximumRows == 0 ? int.MaxValue : maximumRows).ToList();
      }


      /// <summary>
      /// Returns the row count of the whole set; the arguments do not narrow it.
      /// </summary>
      public int GetTotalCountForAlltblcodes(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
      {
         return _DatabaseContext.tblcodes.Count();
      }


      public int GetTotalCount()
      {
         return _DatabaseContext.tblcodes.Count();
      }


      public long GetFirstId()
      {
         return _DatabaseContext.tblcodes.Min(tblcode => tblcode.cid);
      }


      public long GetLastId()
      {
         return _DatabaseContext.tblcodes.Max(tblcode => tblcode.cid);
      }


      public long? GetNextId(long cid)
      {
         // Takes the smallest cid above the given one. With cids 3, 7 and 12, GetNextId(7) is 12;
         // GetNextId(12) is null because FirstOrDefault yields null and the ?. operator passes it
         // on.
         return _DatabaseContext.tblcodes.OrderBy(tblcode => tblcode.cid).Where(tblcode => tblcode.cid > cid).FirstOrDefault()?.cid;
      }


      public long? GetPriorId(long cid)
      {
         // Mirrors GetNextId in descending order: with cids 3, 7 and 12, GetPriorId(7) is 3 and
         // GetPriorId(3) is null.
         return _DatabaseContext.tblcodes.OrderByDescending(tblcode => tblcode.cid).Where(tblcode => tblcode.cid < cid).FirstOrDefault()?.cid;
      }


      #endregion Select Methods
      

      #region Insert Methods

      /// <summary>
      /// Creates the new tblcode.
      /// </summary>
      /// <param name="newtblcode">The new tblcode.</param>
      /// <returns>New identity value of the data row.</returns>
      [DataObjectMethod(DataObjectMethodType.Insert, true)]
      public virtual long CreateNewtblcode(tblcode newtblcode)
      {
         // *** Perform validation, and throw an exception if validation fails


         if (newtblcode == null)
            throw new ArgumentNullException("newtblcode");

         // AddObject only queues the insert; no row exists until SaveChanges runs.
         _DatabaseContext.tblcodes.AddObject(newtblcode);

         if (_DatabaseContext.SaveChanges() == 0)
            throw new DataNotUpdatedException("No tblcode created!");

         // cid is read after SaveChanges, so a key generated by the database has been copied back
         // into the entity by this point.
         return newtblcode.cid;
      }

      #endregion Insert Methods


      #region Update Methods

      /// <summary>
      /// Updates the tblcode.
      /// </summary>
      /// <param name="updatedtblcode">The updated tblcode.</param>
      [DataObjectMethod(DataObjectMethodType.Update, true)]
      public void Updatetblcode(tblcode updatedtblcode)
      {
         // *** Perform validation, and throw an exception if validation fails

         if (updatedtblcode == null)
            throw new ArgumentNullException("updatedtblcode");

         if (updatedtblcode.cid.IsInvalidKey())
            BusinessLayerHelper.ThrowErrorForInvalidDataKey("cid");

         // An object that this context is not tracking has to be attached before its state can be
         // changed.
         if (updatedtblcode.EntityState == EntityState.Detached)
            _DatabaseContext.tblcodes.Attach(updatedtblcode);

         // Setting the state to Modified flags every property, so SaveChanges writes all columns
         // from the object's current values, not only the ones that changed.
         _DatabaseContext.ObjectStateManager.ChangeObjectState(updatedtblcode, EntityState.Modified);

         if (_DatabaseContext.SaveChanges() == 0)
            throw new DataNotUpdatedException("No tblcode updated!");
      }

      #endregion Update Methods


      #region Delete Methods

      /// <summary>
      /// Deletes the tblcode.
      /// </summary>
      /// <param name="tblcodeToBeDeleted">The tblcode to be deleted.</param>
      [DataObjectMethod(DataObjectMethodType.Delete, true)]
      public void Deletetblcode(tblcode tblcodeToBeDeleted)
      {
         if (tblcodeToBeDeleted == null)
            throw new ArgumentNullException("tblcodeToBeDeleted");

         if (tblcodeToBeDeleted.cid.IsInvalidKey())
            BusinessLayerHelper.ThrowErrorForInvalidDataKey("cid");

         // DeleteObject works only on tracked entities, which is why a detached one is attached
         // first.
         if (tblcodeToBeDeleted.EntityState == EntityState.Detached)
            _DatabaseContext.tblcodes.Attach(tblcodeToBeDeleted);

         _DatabaseContext.tblcodes.DeleteObject(tblcodeToBeDeleted);

         if (_DatabaseContext.SaveChanges() == 0)
            throw new DataNotUpdatedException("No tblcode deleted!");
      }

      /// <summary>
      /// Deletes the tblcodes.
      /// </summary>
      /// <param name="cidsToDelete">The cids of tblcodes to delete.</param>
      public void Deletetblcodes(List<long> cidsToDelete)
      {
         // Every key is checked before anything is attached, so an invalid id anywhere in the list
         // ends the call with the context unchanged.
         foreach (long cid in cidsToDelete)
         {
            if (cid.IsInvalidKey())
               BusinessLayerHelper.ThrowErrorForInvalidDataKey("cid");
         }

         List<tblcode> tblcodesToDelete = new List<tblcode>();
         foreach (long cid in cidsToDelete)
         {
            // The delete needs only the key, so a stub holding just the cid is enough. Attach
            // throws if the context already tracks that cid, which includes a cid that appears
            // twice in the list.
            tblcode tblcodeToDelete = new tblcode { cid = cid };
            _DatabaseContext.tblcodes.Attach(tblcodeToDelete);
            _DatabaseContext.tblcodes.DeleteObject(tblcodeToDelete);
            tblcodesToDelete.Add(tblcodeToDelete);
         }

         // SaveChanges returns the number of entries it wrote, one per stub. With the ids {4, 8},
         // any result other than 2 raises; an empty list writes 0 and passes.
         if (_DatabaseContext.SaveChanges() != cidsToDelete.Count)
         {
            throw new DataNotUpdatedException("One or more tblcode records have not been deleted.");
         }
      }

      #endregion Delete Methods
      
   }
}
