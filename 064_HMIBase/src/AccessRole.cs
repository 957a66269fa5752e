namespace HMI.Core
{
   /// <summary>
   /// Defines the Access Role from low privileges to high privileges in
   /// ascending order.
   /// 
   /// <remarks>
   /// This list will eventually be extensible so that customers can add roles,
   /// but for now it's sufficient to keep as an enumeration.
   /// </remarks>
   /// </summary>
   public enum AccessRole
   {
      /// <summary>
      /// Numeric order carries privilege, so role comparisons depend on these values staying
      /// ascending.
      /// </summary>
      User        = 0,
      Viewer      = 1,
      Operator    = 2,
      Expert      = 3,
      Service     = 4,
      Factory     = 5,
      Production  = 6,
      /// <summary>
      /// Highest value despite the name, so a plain greater-or-equal check would rank it above
      /// every other role.
      /// </summary>
      NoAccess    = 7,
   }
}
