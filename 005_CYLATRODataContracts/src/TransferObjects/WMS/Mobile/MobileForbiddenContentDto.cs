/*
 * Holds a Description, a string Index and an untyped Content object that readers must cast
 * themselves.
 */
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
  public class MobileForbiddenContentDto
  {
    public string Description { get; set; }

    public string Index { get; set; }

    public object Content { get; set; }
  }
}
