/*
 * Exposes a fixed set of localized text resources for the device backup service as lazily created
 * properties on a text table tied to an ITextResourceManager. The constructor hands the manager,
 * this assembly, the table name and a two-entry string array to LocalTextTableBase. Each property
 * asks the base CreateResource for the key equal to its own name on first read and caches the
 * result in its backing field. The extension method at the end gives callers a one-call way to
 * build a table and register it with a manager.
 */
using TextResources;
using TextResources.ResourceManager;

namespace DeviceBackupService.Internationalization
{
    public class DeviceBackupTexts : LocalTextTableBase
    {

      /// <summary>
      /// Backing fields start null and each is filled only by its matching property on first
      /// access; nothing else in the class writes them.
      /// </summary>
      private ITextResource _General;
      private ITextResource _Sensor;
      private ITextResource _Terminal_A;
      private ITextResource _Terminal_B;
      private ITextResource _Terminal_C;
      private ITextResource _Terminal_D;
      private ITextResource _Display;
      private ITextResource _Fieldbus;
      private ITextResource _Device;
      private ITextResource _Units;
      private ITextResource _Status_Mapping;
      private ITextResource _Totalizers;
      private ITextResource _Linearization;
      private ITextResource _ConfigurationData;
      private ITextResource _HMI;
      private ITextResource _Totalizer_1;
      private ITextResource _Totalizer_2;
      private ITextResource _Totalizer_3;
      private ITextResource _Totalizer_4;

        #region Constructors 

        /// <summary>
        /// Passes the manager, the assembly holding this class and the table name to the base; the
        /// string array is handed on unchanged and is not used anywhere else in this class.
        /// </summary>
        public DeviceBackupTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(DeviceBackupTexts).Assembly, "DeviceBackupTexts", new string[2]
            { "fslc", "fzd"}) { }

        #endregion

        #region Resources 

      /// <summary>
      /// Every property below follows the same pattern. The first read calls CreateResource with a
      /// key spelled exactly like the property, and later reads return the cached object. If
      /// CreateResource returned null, the field stays null and the next read tries again. Adding a
      /// resource means adding a field and a property whose key string matches the resource entry.
      /// </summary>
      public ITextResource General
      {
         get
         {
            if (_General == null) _General = CreateResource("General");
            return _General;
         }
      }


      public ITextResource Sensor
      {
         get
         {
            if (_Sensor == null) _Sensor = CreateResource("Sensor");
            return _Sensor;
         }
      }


      public ITextResource Terminal_A
      {
         get
         {
            if (_Terminal_A == null) _Terminal_A = CreateResource("Terminal_A");
            return _Terminal_A;
         }
      }


      public ITextResource Terminal_B
      {
         get
         {
            if (_Terminal_B == null) _Terminal_B = CreateResource("Terminal_B");
            return _Terminal_B;
         }
      }


      public ITextResource Terminal_C
      {
         get
         {
            if (_Terminal_C == null) _Terminal_C = CreateResource("Terminal_C");
            return _Terminal_C;
         }
      }


      public ITextResource Terminal_D
      {
         get
         {
            if (_Terminal_D == null) _Terminal_D = CreateResource("Terminal_D");
            return _Terminal_D;
         }
      }


      public ITextResource Display
      {
         get
         {
            if (_Display == null) _Display = CreateResource("Display");
            return _Display;
         }
      }


      public ITextResource Fieldbus
      {
         get
         {
            if (_Fieldbus == null) _Fieldbus = CreateResource("Fieldbus");
            return _Fieldbus;
         }
      }


      public ITextResource Device
      {
         get
         {
            if (_Device == null) _Device = CreateResource("Device");
            return _Device;
         }
      }


      public ITextResource Units
      {
         get
         {
            if (_Units == null) _Units = CreateResource("Units");
            return _Units;
         }
      }


      public ITextResource Status_Mapping
      {
         get
         {
            if (_Status_Mapping == null) _Status_Mapping = CreateResource("Status_Mapping");
            return _Status_Mapping;
         }
      }


      public ITextResource Totalizers
      {
         get
         {
            if (_Totalizers == null) _Totalizers = CreateResource("Totalizers");
            return _Totalizers;
         }
      }


      public ITextResource Linearization
      {
         get
         {
            if (_Linearization == null) _Linearization = CreateResource("Linearization");
            return _Linearization;
         }
      }


      public ITextResource ConfigurationData
      {
         get
         {
            if (_ConfigurationData == null) _ConfigurationData = CreateResource("ConfigurationData");
            return _ConfigurationData;
         }
      }


      public ITextResource HMI
      {
         get
         {
            if (_HMI == null) _HMI = CreateResource("HMI");
            return _HMI;
         }
      }


      /// <summary>
      /// Totalizer_1 to Totalizer_4 use keys separate from the plural Totalizers resource above,
      /// and each is cached independently.
      /// </summary>
      public ITextResource Totalizer_1
      {
         get
         {
            if (_Totalizer_1 == null) _Totalizer_1 = CreateResource("Totalizer_1");
            return _Totalizer_1;
         }
      }


      public ITextResource Totalizer_2
      {
         get
         {
            if (_Totalizer_2 == null) _Totalizer_2 = CreateResource("Totalizer_2");
            return _Totalizer_2;
         }
      }
  

      public ITextResource Totalizer_3
      {
         get
         {
            if (_Totalizer_3 == null) _Totalizer_3 = CreateResource("Totalizer_3");
            return _Totalizer_3;
         }
      }


      public ITextResource Totalizer_4
      {
         get
         {
            if (_Totalizer_4 == null) _Totalizer_4 = CreateResource("Totalizer_4");
            return _Totalizer_4;
         }
      }

#endregion
    }

    public static class TextResourceManagerExtensions
    {
        /// <summary> 
        /// Registers a DeviceBackupTexts object instance. 
        /// </summary> 
        /// <param name="this">The text resource manager to extend.</param> 
        /// <returns>A DeviceBackupTexts instance registered with the text 
        /// resource manager.</returns> 
        public static DeviceBackupTexts DeviceBackupTexts(this ITextResourceManager @this)
        {
            // Each call constructs a fresh DeviceBackupTexts bound to the same manager and passes
            // it with false to RegisterTextResource; the method returns whatever that call
            // returns, not necessarily the new instance.
            return @this.RegisterTextResource(new DeviceBackupTexts(@this), false);
        }
    }
}
