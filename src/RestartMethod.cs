/*
 * Declares three restart choices, numbered 0 to 2 in declaration order.
 */
using System.Windows.Forms;

namespace Iconifier {
  public enum RestartMethod {
    RebootComputer,
    RestartExplorer,
    NotifyChange
  };
} // namespace Iconifier
