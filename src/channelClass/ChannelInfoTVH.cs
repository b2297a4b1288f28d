namespace channelClass {
    /// <summary>
    /// One channel of the TVHeadend channel-info JSON file.
    /// </summary>
    public class ChannelInfoTVH {
        public string TvhChNum { get; set; }
        public string Name { get; set; }
        public string TvhTags { get; set; }
        public string TvgLogo { get; set; }
        public string TvgId { get; set; }
    }
}
