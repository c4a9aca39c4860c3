using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EmisBuilder
{
    public class SharedFunctions
    {
        public static void FillEducationSystem(TreeView treeView)
        {
            throw new NotImplementedException();
        }

        public static void FillEducationProgram(TreeView treeView)
        {
            throw new NotImplementedException();
        }

        public static void LoadListBoxContext<T>(ListBox listBox, T[] items, string displayMember)
        {
            throw new NotImplementedException();
        }

        public static void LoadListBoxFromList<T>(ListBox listBox, List<T> items)
        {
            throw new NotImplementedException();
        }
    }
}
