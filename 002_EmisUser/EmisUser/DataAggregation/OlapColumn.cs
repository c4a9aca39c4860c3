using System;
using System.Collections.Generic;

namespace EmisUser.DataAggregation
{
    public class OlapColumn
    {
        /// <summary>
        /// Store the list of the ids of the querie results foreach 
        /// indicator and each school records requested from the 
        /// database
        /// </summary>
        private List<int> _ids;

        private string _TableName = "";

        private String _Title = "";

        ///<summary>Class constructor</summary>
        public OlapColumn()
        {
            // The list is created here so that AddId and RemoveId have a list to work on.
            // Assigning Ids replaces it.
            _ids = new List<int>();
        }
        

        #region Properties

        public String Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        public String TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }


        public List<int> Ids
        {
            get { return _ids; }
            set { _ids = value; }
        }
        #endregion

        /// <summary>
        /// Add an element to the list
        /// </summary>
        /// <param name="Id">The id of the element</param>
        public void AddId(int Id)
        {
            _ids.Add(Id);
        }

        /// <summary>
        /// Removes an element from the list. 
        /// </summary>
        /// <param name="Id">The id of the element</param>
        public void RemoveId(int Id)
        {
            // Removes every matching entry, not just the first. AddId allows duplicates, so ids
            // {3, 5, 3} become {5} after RemoveId(3).
            _ids.RemoveAll(i => i == Id);

        }
    }
}
