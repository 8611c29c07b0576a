/*
 * Gives each control the subset of the grading manager's shared SCV list whose CategoryId equals
 * its own. OnLoad runs base loading, then the filter, then raises LoadComplete, so CategoryId must
 * be set before the control loads. The filtered list sits in a static field, so all instances
 * share it and the last control to load overwrites it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business.Utils;

namespace Business
{
   
    public class CategoryUserControl:UserControl
    {
        /// <summary>
        /// Static, so each load replaces the list for every instance. ToList copies the matching
        /// items into a new list, but the SCV objects themselves are the manager's.
        /// </summary>
        protected static List<SCV> _scvCollection;
        protected Int32 _categoryId=0;
        
        public event OnLoadCompleteHandler LoadComplete;
        private object _value;

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public static List<SCV> SCVCollection
        {
            // A null field yields a fresh empty list that is not stored, so items added to it
            // before any load are lost.
            get { if (_scvCollection == null)
                    return new List<SCV>();
                return _scvCollection; }
            set { _scvCollection = value; }
        }
        public Int32 CategoryId
        {
            get { return _categoryId;}
            set { _categoryId = value; }
        }
        
        protected virtual void OnLoadComplete(EventArgs e)
        {
            if(LoadComplete!=null)
                LoadComplete(this,e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GetSCVCollection();
            // Handlers run after SCVCollection is filled, so they can read the filtered items.
            OnLoadComplete(e);
         
        }
        private void GetSCVCollection()
        {
            var query = from scv in GradeDocumentManager.SCVCollection
                        where scv.CategoryId == CategoryId
                        select scv;       
            SCVCollection = query.ToList<SCV>();       
        }
    }
    
}
