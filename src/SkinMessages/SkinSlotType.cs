/*
 * Protobuf-generated enum of six appearance slots, numbered zero to five, each keeping its schema
 * name through OriginalName.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SkinMessages {

  #region Enums
  public enum SkinSlotType {
    /// <summary>
    /// SsHead is zero, so an unset slot field decodes as the head slot.
    /// </summary>
    [pbr::OriginalName("SS_HEAD")] SsHead = 0,
    [pbr::OriginalName("SS_FACE")] SsFace = 1,
    [pbr::OriginalName("SS_HAT")] SsHat = 2,
    [pbr::OriginalName("SS_BODY")] SsBody = 3,
    [pbr::OriginalName("SS_LEFTHAND")] SsLefthand = 4,
    [pbr::OriginalName("SS_RIGHTHAND")] SsRighthand = 5,
  }

  #endregion

}

#endregion Designer generated code
