/*
 * Declares selection operations: select or clear all, handle a change, select listed integer Ids.
 */
using System.Collections.Generic;

namespace EmisUser.EducationModule
{
    interface picker
    {

       void select_all();
       void deselect_all();
       void select_change();
       void select_list(List<int> Ids);


    }

}
