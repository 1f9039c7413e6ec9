namespace CALRAVIO_IVI_CSHARP {
partial class ANVNAPINVOKE {

  /// <summary>
  /// Type of the swigExceptionHelper field. Nothing calls a member of it.
  /// </summary>
  protected class SWIGExceptionHelper {
  }

  /// <summary>
  /// Type of the swigStringHelper field. Nothing calls a member of it.
  /// </summary>
  protected class SWIGStringHelper {
  }
}

}
