using System.Linq;

namespace TNM_Schema_Manager
    {
    // from : https://stackoverflow.com/questions/1258807/setting-combobox-default-value
    // this allows us to create items in a combobox that have a different
    // title displayed 'beside' the content.  

    public class ComboBoxItem
        {
        public string Text { get; set; }
        public object Value { get; set; }
        public ComboBoxItem(string text, object value)
            {
            Text = text;
            Value = value;
            }

        /// <summary>
        /// ComboBox displays the ToString result, so the list shows Text while Value stays attached
        /// to the selected item.
        /// </summary>
        public override string ToString()
            {
            return Text;
            }
        }
    }
