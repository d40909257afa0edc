/*
 * Reads and writes item rows through one Entity Framework context held in a field and shared by
 * every method. The context is either created by the parameterless constructor or handed in by the
 * caller, and Dispose releases it in both cases. Lookups compare barcodes without regard to case
 * by uppercasing both sides. Insert, update and delete methods stage their changes on the context
 * and then call SaveChanges, throwing DataNotUpdatedException when fewer rows than expected were
 * written.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Collections.Generic;
using System.Data.Objects;
using System.ComponentModel;
using Eisk.DataAccessLayer;
using Eisk.BusinessEntities;
using Eisk.Helpers;
namespace Eisk.BusinessLogicLayer
{
    #region itemBLL Class
    ///<summary>
    /// business logic for entity itemBLL
    ///</summary>
    [DataObject]
    public class itemBLL : System.IDisposable
    {
        /// <summary>
        /// Set once by a constructor and cleared by Dispose; after Dispose every method fails with
        /// a NullReferenceException when it touches the context.
        /// </summary>
        private Eisk.DataAccessLayer.DatabaseContext _DatabaseContext;

        public Eisk.BusinessEntities.item GetItemByBarcode(string barcode)
        {
         
            // Both sides are uppercased, so "ab12" matches a stored "AB12"; ordering by barcode
            // makes the choice among equal matches repeatable, and null comes back when nothing
            // matches.
            return (from item in _DatabaseContext.items orderby item.barcode where item.barcode.ToUpper() == barcode.ToUpper() select item).FirstOrDefault();
        }

        public Eisk.BusinessEntities.item GetItemByStartsWithBarcode(string barcode)
        {
            // The prefix is uppercased once up front; with stored barcodes "AB02" and "AB01", the
            // prefix "ab" returns the "AB01" item because results are sorted by barcode first.
            barcode = barcode.ToUpper();

            return (from item in _DatabaseContext.items orderby item.barcode where item.barcode.ToUpper().StartsWith(barcode) select item).FirstOrDefault();
        }

        public Eisk.BusinessEntities.item GetItemByStartsWithName(string name)
        {

            // Searches and sorts on the barcoded column, not barcode; TrimEnd with an empty array
            // trims trailing whitespace, so padded values sort as if unpadded.
            return (from x in _DatabaseContext.items orderby x.barcoded.TrimEnd(new char[] { }) where x.barcoded.ToUpper().StartsWith(name.ToUpper()) select x).FirstOrDefault();
        }

        public long GetItemCountByIDAndBarcode(long barcodeId, string barcode)
        {
            // Counts items sharing the barcode other than the one with barcodeId: with items 1 and
            // 2 both "A1", a call with (1, "a1") returns 1, and 0 means no other item uses it.
            return _DatabaseContext.items.Where(x => x.barcodeId != barcodeId && x.barcode.ToUpper() == barcode.ToUpper()).Count();
        }

        public long GetItemCountByBarcode(string barcode)
        {
            // Counts every item whose barcode matches without regard to case, so a result above 1
            // means duplicates differing only in case or exact repeats.
            return _DatabaseContext.items.Where(x => x.barcode.ToUpper() == barcode.ToUpper()).Count();
        }

        public bool GetIsStopSale(long barcodeId)
        {
            // An unknown barcodeId yields false, the same as an item that exists but is not
            // stopped.
            if (_DatabaseContext.items.Where(x => x.barcodeId == barcodeId && x.isStopSale == true).Count() > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// check whether an item with the given barcode exists
        /// </summary>
        public bool GetIsItemExist(string barcode)
        {
            // An empty table returns false at once, before the refresh and count queries run.
            if (_DatabaseContext.items.Count() > 0)
            {
                // Ordering by the boolean x.barcode == barcode puts an exact, case-sensitive match
                // first, so y is that match when one exists and otherwise some other row.
                var y = _DatabaseContext.items.OrderByDescending(x => x.barcode == barcode).FirstOrDefault();
                if (y != null)
                {
                    // StoreWins reloads y from the database, overwriting any unsaved changes the
                    // context holds for that entity.
                    _DatabaseContext.Refresh(RefreshMode.StoreWins, y);
                }
                // The existence test itself ignores case, unlike the exact-match ordering above
                // it.
                if (_DatabaseContext.items.Where(x => x.barcode.ToUpper() == barcode.ToUpper()).Count() > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
      
        ///<summary>
        /// business logic for entity itemBLL
        ///</summary>
        public itemBLL()
        {
            // This instance owns a fresh context.
            _DatabaseContext = new Eisk.DataAccessLayer.DatabaseContext();
        }
        ///<summary>
        ///Constructor business logic for entity itemBLL with Off Line Ability
        ///</summary>
        public itemBLL(Eisk.DataAccessLayer.DatabaseContext DatabaseContext)
        {
            // The caller's context is used as given, so Dispose on this object also disposes a
            // context the caller may still be using.
            _DatabaseContext = DatabaseContext;
        }
        public void Dispose()
        {
            // The null check lets Dispose be called more than once without error.
            if (_DatabaseContext != null)
            {
                _DatabaseContext.Dispose();
                _DatabaseContext = null;
            }
            GC.SuppressFinalize(this);
        }


        ///<summary>
        /// select a itemBLL
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public Eisk.BusinessEntities.item GetitemBybarcodeId(long barcodeId)
        {
            //validate 
            if (barcodeId.IsInvalidKey())
            {
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("barcodeId");
            }

            // Returns null when no item has this barcodeId.
            return _DatabaseContext.items.FirstOrDefault(item => item.barcodeId == barcodeId);
        }


        ///<summary>
        /// get all items
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public List<Eisk.BusinessEntities.item> GetAllitems()
        {
            // Loads the whole table into memory in one query.
            return _DatabaseContext.items.ToList();
        }
        ///<summary>
        /// get a list of registered items by paging from databasecontext object.
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public List<Eisk.BusinessEntities.item> GetAllitemsPaged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
            // orderBy is a Dynamic LINQ expression such as "barcode desc"; without one, rows are
            // ordered by barcodeId so pages stay stable.
            if (String.IsNullOrEmpty(orderBy))
                orderBy = "barcodeId";

            if (startRowIndex < 0)
                throw new ArgumentOutOfRangeException("startRowIndex");

            // maximumRows 0 means no limit (Take int.MaxValue); startRowIndex 20 with maximumRows
            // 10 returns the 21st through 30th rows.
            if (maximumRows < 0)
                throw new ArgumentOutOfRangeException("maximumRows");
            //Perform query
            return _DatabaseContext.items.AsQueryable().OrderBy(orderBy).Select(item => item).Skip(startRowIndex).Take(maximumRows == 0 ? int.MaxValue : maximumRows).ToList();
        }
        ///<summary>
        /// get count of items 
        ///</summary>
        public int GetTotalCountForAllitems(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
            // The parameters are ignored; the result is always the count of the whole table.
            return _DatabaseContext.items.Count();
        }
        ///<summary>
        /// get count of items 
        ///</summary>
        public int GetTotalCount()
        {
            return _DatabaseContext.items.Count();
        }
        ///<summary>
        /// get first barcodeId 
        ///</summary>
        public long GetFirstId()
        {
            // On an empty table there is no minimum to return and the query throws rather than
            // giving 0; GetLastId behaves the same.
            return _DatabaseContext.items.Min(item => item.barcodeId);
        }
        ///<summary>
        /// get last barcodeId 
        ///</summary>
        public long GetLastId()
        {
            return _DatabaseContext.items.Max(item => item.barcodeId);
        }
        ///<summary>
        /// get next barcodeId 
        ///</summary>
        public long? GetNextId(long barcodeId)
        {
            // With ids 3, 7 and 9, GetNextId(7) gives 9 and GetNextId(9) gives null; GetPriorId
            // mirrors this, so GetPriorId(8) gives 7.
            return _DatabaseContext.items.OrderBy(item => item.barcodeId).Where(item => item.barcodeId > barcodeId).FirstOrDefault()?.barcodeId;
        }
        ///<summary>
        /// get prior barcodeId 
        ///</summary>
        public long? GetPriorId(long barcodeId)
        {
            return _DatabaseContext.items.OrderByDescending(item => item.barcodeId).Where(item => item.barcodeId < barcodeId).FirstOrDefault()?.barcodeId;
        }
        //insert, update, delete methods
        ///<summary>
        /// create a new item
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual long CreateNewitem(Eisk.BusinessEntities.item newitem)
        {
            //validate 
            if (newitem == null)
            {
                throw new ArgumentNullException("newitem");
            }


            // AddObject only stages the insert; SaveChanges returns the number of objects written,
            // and 0 means nothing was inserted.
            _DatabaseContext.items.AddObject(newitem);

            //submit changes
            if (_DatabaseContext.SaveChanges() == 0)
            {
                throw new Helpers.DataNotUpdatedException("No item created!");
            }

            // Read after SaveChanges so that a key generated by the database, if any, has been
            // copied back onto the entity.
            return newitem.barcodeId;
        }

        ///<summary>
        /// update an existed item
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void Updateitem(Eisk.BusinessEntities.item updateditem)
        {
            //validate parameters
            if (updateditem == null)
            {
                throw new ArgumentNullException("updateditem");
            }

            //validate key PK
            if (updateditem.barcodeId.IsInvalidKey())
            {
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("barcodeId");
            }

            // An entity that is new to this context must be attached before its state can be
            // changed.
            if (updateditem.EntityState == System.Data.EntityState.Detached)
            {
                _DatabaseContext.items.Attach(updateditem);
            }
            // Marking it Modified writes every column, not just changed ones, so all properties
            // must carry the intended values.
            _DatabaseContext.ObjectStateManager.ChangeObjectState(updateditem, System.Data.EntityState.Modified);

            if (_DatabaseContext.SaveChanges() == 0)
            {
                // Thrown when SaveChanges reports zero affected objects.
                throw new Eisk.Helpers.DataNotUpdatedException("No item updated!");
            }
        }
        ///<summary>
        /// delete existed itemBLL
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public void Deleteitem(Eisk.BusinessEntities.item itemToBeDeleted)
        {
            //validate parameters
            if (itemToBeDeleted == null)
            {
                throw new ArgumentNullException("itemToBeDeleted");
            }

            //validate key PK
            if (itemToBeDeleted.barcodeId.IsInvalidKey())
            {
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("barcodeId");
            }


            // A detached entity is attached first so DeleteObject can track it.
            if (itemToBeDeleted.EntityState == System.Data.EntityState.Detached)
            {
                _DatabaseContext.items.Attach(itemToBeDeleted);
            }

            _DatabaseContext.items.DeleteObject(itemToBeDeleted);

            //submit changes back to the database
            if (_DatabaseContext.SaveChanges() == 0)
            {
                throw new Eisk.Helpers.DataNotUpdatedException("No item deleted!");
            }

        }
        ///<summary>
        /// delete existed itemBLL
        ///</summary>
        public void Deleteitems(List<long> barcodeIdsToDelete)
        {
            //validate parameters
            foreach (long barcodeId in barcodeIdsToDelete)
            {
                // Every id is checked before anything is attached, so one bad id leaves the
                // context unchanged.
                if (barcodeId.IsInvalidKey())
                {
                    BusinessLayerHelper.ThrowErrorForInvalidDataKey("barcodeId");
                }
            }
            List<Eisk.BusinessEntities.item> itemsToDelete = new List<Eisk.BusinessEntities.item>();

            foreach (long barcodeId in barcodeIdsToDelete)
            {
                // A stub with only the key is enough to delete the row without loading it; a
                // repeated id fails at Attach because that key is already tracked.
                Eisk.BusinessEntities.item itemToDelete = new Eisk.BusinessEntities.item() { barcodeId = barcodeId };
                _DatabaseContext.items.Attach(itemToDelete);
                _DatabaseContext.items.DeleteObject(itemToDelete);
                itemsToDelete.Add(itemToDelete);
            }

            //submit changes back to the database
            if (_DatabaseContext.SaveChanges() != barcodeIdsToDelete.Count)
            {
                // The save must touch exactly one row per id; an empty list saves nothing and
                // passes, since 0 equals 0.
                throw new Eisk.Helpers.DataNotUpdatedException("One or more item records have not been deleted.");
            }

        }
    }
    #endregion
}
