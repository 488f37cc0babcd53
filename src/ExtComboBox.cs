using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtComboBox
    {
        /// <summary>
        /// Adds the text as an item unless it is already there.
        /// </summary>
        public static void AddItem(ComboBox cb, string text)
        {
            if (!cb.Items.Contains(text))
                cb.Items.Add(text);
        }

        public static void DeleteItem(ComboBox cb, string text)
        {
            cb.Items.Remove(text);
        }

        /// <summary>
        /// Replaces all items with the list.
        /// </summary>
        public static void AddItemsFromList(ComboBox cb, List<string> list)
        {
            cb.Items.Clear();
            cb.Items.AddRange(list.ToArray());
        }
    }
}
