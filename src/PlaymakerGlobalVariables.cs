// This file is auto generated, do not modify.
public static class PlaymakerGlobalVariables {
  /// <summary>
  /// Name of the global variable holding tutorial progress; the string must match the variable
  /// defined in the scripting globals.
  /// </summary>
  public const string TUTORIAL_STEPS_COMPLETED = "TUTORIAL_STEPS_COMPLETED";
}
