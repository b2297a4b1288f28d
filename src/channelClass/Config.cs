namespace channelClass {
    /// <summary>
    /// The settings kept in config.json beside the program.
    /// </summary>
    public class Config {
        public string OutPath { get; set; }
        public string ChannelPath { get; set; }
        public string VLCPath { get; set; }
        public bool VLCAtMark { get; set; }
        public string StreamUrl { get; set; }
    }
}
