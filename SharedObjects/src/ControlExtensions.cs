/*
 * Walks a control tree depth first and yields each nested control of type T, a parent before its
 * own descendants.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SharedObjects
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Every nested child control of type T, depth first.
        /// </summary>
        public static IEnumerable<T> Descendants<T>(this Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T match) yield return match;
                // Recurses below non-matching children too, so a T inside a plain container is
                // still found.
                foreach (var descendant in child.Descendants<T>()) yield return descendant;
            }
        }
    }
}
