/*
 * Two sources a record can come from: Manual, numbered 0, or Erp, numbered 1.
 */
namespace Distribution.Models;

public enum SyncSource
{
    Manual,
    Erp
}
