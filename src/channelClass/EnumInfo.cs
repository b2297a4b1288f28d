/*
 * Lists the resolution classes a stream can be sorted into, plus ALL.
 */
namespace channelClass {
    public class EnumInfo {
        public enum Resolution { ALL, FHD, HD, SD, UHD }
    }
}
