/*
 * Holds one player's record as a set of optional fields and converts it to and from a flat stream
 * of values. Each int and bool field pairs a value with a presence flag: its setter raises the
 * flag and its remove method clears it. A string field counts as present when it is non-null.
 * writeToBuffer and readExternal walk the fields in one fixed order that both sides must share,
 * and both go through the static helpers at the end, which cast the untyped stream to the reader
 * or writer interface. Presence survives a round trip only for strings, because numbers and
 * booleans are always written.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol {
  /// <summary>
  /// Overrides writeToBuffer from Message and pairs it with readExternal. A change to either
  /// method's field order must be made in the other.
  /// </summary>
  public class UserData : Message, IExternalizable {
    
    #region Field Variables
    /// <summary>
    /// _name has no presence flag; null means absent, and hasName tests exactly that. _exp and _url
    /// follow the same rule.
    /// </summary>
    private string _name;
    /// <summary>
    /// _level and _hasLevel work as a pair: the value starts at 0 and the flag at false until the
    /// level setter runs. Every int and bool field below repeats this pattern.
    /// </summary>
    private int _level = 0;
    private bool _hasLevel = false;
    private string _exp;
    private int _gender = 0;
    private bool _hasGender = false;
    private int _gold = 0;
    private bool _hasGold = false;
    private int _cash = 0;
    private bool _hasCash = false;
    private int _food = 0;
    private bool _hasFood = false;
    private string _url;
    private bool _isyellowDiamond = false;
    private bool _hasIsyellowDiamond = false;
    private bool _isyellowDiamondYear = false;
    private bool _hasIsyellowDiamondYear = false;
    private int _yellowDiamondLevel = 0;
    private bool _hasYellowDiamondLevel = false;
    /// <summary>
    /// Public and created with the object, so callers can add entries at once without a null check.
    /// </summary>
    public List<string> mapNames = new List<string>();
    private int _pvpLevel = 0;
    private bool _hasPvpLevel = false;
    private int _completedTutorial = 0;
    private bool _hasCompletedTutorial = false;
    private int _islandNumber = 0;
    private bool _hasIslandNumber = false;
    private int _longhun = 0;
    private bool _hasLonghun = false;
    private bool _isVip = false;
    private bool _hasIsVip = false;
    private int _thew = 0;
    private bool _hasThew = false;
    private int _mapevent = 0;
    private bool _hasMapevent = false;
    private int _thewupdate = 0;
    private bool _hasThewupdate = false;
    private int _todaybuythewcnt = 0;
    private bool _hasTodaybuythewcnt = false;
    private int _couragemedal = 0;
    private bool _hasCouragemedal = false;
    private int _conquestmedal = 0;
    private bool _hasConquestmedal = false;
    private int _heromedal = 0;
    private bool _hasHeromedal = false;
    private bool _bpvpplayer = false;
    private bool _hasBpvpplayer = false;
    private int _marketinvertcount = 0;
    private bool _hasMarketinvertcount = false;
    #endregion
    
    public UserData() : base() {
    }
    
    /// <summary>
    /// Assigning null through the name setter has the same effect, since null is the only marker of
    /// absence.
    /// </summary>
    public void removeName() {
      _name = null;
    }
    
    public bool hasName {
      get { return _name != null; }
    }
    
    public string name {
      get { return _name; }
      set {
        _name = value;
      }
    }
    
    /// <summary>
    /// Clears the flag and restores the default, so a removed level reads as 0, exactly like one
    /// never set.
    /// </summary>
    public void removeLevel() {
      _hasLevel = false;
      _level = 0;
    }
    
    public bool hasLevel {
      get { return _hasLevel; }
    }
    
    public int level {
      get { return _level; }
      // Any assignment, including 0, marks the level present, so hasLevel can tell an explicit 0
      // from an unset value.
      set {
        _hasLevel = true;
        _level = value;
      }
    }
    
    public void removeExp() {
      _exp = null;
    }
    
    public bool hasExp {
      get { return _exp != null; }
    }
    
    public string exp {
      get { return _exp; }
      set {
        _exp = value;
      }
    }
    
    public void removeGender() {
      _hasGender = false;
      _gender = 0;
    }
    
    public bool hasGender {
      get { return _hasGender; }
    }
    
    public int gender {
      get { return _gender; }
      set {
        _hasGender = true;
        _gender = value;
      }
    }
    
    public void removeGold() {
      _hasGold = false;
      _gold = 0;
    }
    
    public bool hasGold {
      get { return _hasGold; }
    }
    
    public int gold {
      get { return _gold; }
      set {
        _hasGold = true;
        _gold = value;
      }
    }
    
    public void removeCash() {
      _hasCash = false;
      _cash = 0;
    }
    
    public bool hasCash {
      get { return _hasCash; }
    }
    
    public int cash {
      get { return _cash; }
      set {
        _hasCash = true;
        _cash = value;
      }
    }
    
    public void removeFood() {
      _hasFood = false;
      _food = 0;
    }
    
    public bool hasFood {
      get { return _hasFood; }
    }
    
    public int food {
      get { return _food; }
      set {
        _hasFood = true;
        _food = value;
      }
    }
    
    public void removeUrl() {
      _url = null;
    }
    
    public bool hasUrl {
      get { return _url != null; }
    }
    
    public string url {
      get { return _url; }
      set {
        _url = value;
      }
    }
    
    /// <summary>
    /// For booleans, removal resets the value to false, which is also what writeToBuffer sends for
    /// an unset flag.
    /// </summary>
    public void removeIsyellowDiamond() {
      _hasIsyellowDiamond = false;
      _isyellowDiamond = false;
    }
    
    public bool hasIsyellowDiamond {
      get { return _hasIsyellowDiamond; }
    }
    
    public bool isyellowDiamond {
      get { return _isyellowDiamond; }
      set {
        _hasIsyellowDiamond = true;
        _isyellowDiamond = value;
      }
    }
    
    public void removeIsyellowDiamondYear() {
      _hasIsyellowDiamondYear = false;
      _isyellowDiamondYear = false;
    }
    
    public bool hasIsyellowDiamondYear {
      get { return _hasIsyellowDiamondYear; }
    }
    
    public bool isyellowDiamondYear {
      get { return _isyellowDiamondYear; }
      set {
        _hasIsyellowDiamondYear = true;
        _isyellowDiamondYear = value;
      }
    }
    
    public void removeYellowDiamondLevel() {
      _hasYellowDiamondLevel = false;
      _yellowDiamondLevel = 0;
    }
    
    public bool hasYellowDiamondLevel {
      get { return _hasYellowDiamondLevel; }
    }
    
    public int yellowDiamondLevel {
      get { return _yellowDiamondLevel; }
      set {
        _hasYellowDiamondLevel = true;
        _yellowDiamondLevel = value;
      }
    }
    
    public void removePvpLevel() {
      _hasPvpLevel = false;
      _pvpLevel = 0;
    }
    
    public bool hasPvpLevel {
      get { return _hasPvpLevel; }
    }
    
    public int pvpLevel {
      get { return _pvpLevel; }
      set {
        _hasPvpLevel = true;
        _pvpLevel = value;
      }
    }
    
    public void removeCompletedTutorial() {
      _hasCompletedTutorial = false;
      _completedTutorial = 0;
    }
    
    public bool hasCompletedTutorial {
      get { return _hasCompletedTutorial; }
    }
    
    public int completedTutorial {
      get { return _completedTutorial; }
      set {
        _hasCompletedTutorial = true;
        _completedTutorial = value;
      }
    }
    
    public void removeIslandNumber() {
      _hasIslandNumber = false;
      _islandNumber = 0;
    }
    
    public bool hasIslandNumber {
      get { return _hasIslandNumber; }
    }
    
    public int islandNumber {
      get { return _islandNumber; }
      set {
        _hasIslandNumber = true;
        _islandNumber = value;
      }
    }
    
    public void removeLonghun() {
      _hasLonghun = false;
      _longhun = 0;
    }
    
    public bool hasLonghun {
      get { return _hasLonghun; }
    }
    
    public int longhun {
      get { return _longhun; }
      set {
        _hasLonghun = true;
        _longhun = value;
      }
    }
    
    /// <summary>
    /// Same pairing as the other booleans: isVip reads false both when removed and when never set.
    /// </summary>
    public void removeIsVip() {
      _hasIsVip = false;
      _isVip = false;
    }
    
    public bool hasIsVip {
      get { return _hasIsVip; }
    }
    
    public bool isVip {
      get { return _isVip; }
      set {
        _hasIsVip = true;
        _isVip = value;
      }
    }
    
    public void removeThew() {
      _hasThew = false;
      _thew = 0;
    }
    
    public bool hasThew {
      get { return _hasThew; }
    }
    
    public int thew {
      get { return _thew; }
      set {
        _hasThew = true;
        _thew = value;
      }
    }
    
    public void removeMapevent() {
      _hasMapevent = false;
      _mapevent = 0;
    }
    
    public bool hasMapevent {
      get { return _hasMapevent; }
    }
    
    public int mapevent {
      get { return _mapevent; }
      set {
        _hasMapevent = true;
        _mapevent = value;
      }
    }
    
    public void removeThewupdate() {
      _hasThewupdate = false;
      _thewupdate = 0;
    }
    
    public bool hasThewupdate {
      get { return _hasThewupdate; }
    }
    
    public int thewupdate {
      get { return _thewupdate; }
      set {
        _hasThewupdate = true;
        _thewupdate = value;
      }
    }
    
    public void removeTodaybuythewcnt() {
      _hasTodaybuythewcnt = false;
      _todaybuythewcnt = 0;
    }
    
    public bool hasTodaybuythewcnt {
      get { return _hasTodaybuythewcnt; }
    }
    
    public int todaybuythewcnt {
      get { return _todaybuythewcnt; }
      set {
        _hasTodaybuythewcnt = true;
        _todaybuythewcnt = value;
      }
    }
    
    public void removeCouragemedal() {
      _hasCouragemedal = false;
      _couragemedal = 0;
    }
    
    public bool hasCouragemedal {
      get { return _hasCouragemedal; }
    }
    
    public int couragemedal {
      get { return _couragemedal; }
      set {
        _hasCouragemedal = true;
        _couragemedal = value;
      }
    }
    
    public void removeConquestmedal() {
      _hasConquestmedal = false;
      _conquestmedal = 0;
    }
    
    public bool hasConquestmedal {
      get { return _hasConquestmedal; }
    }
    
    public int conquestmedal {
      get { return _conquestmedal; }
      set {
        _hasConquestmedal = true;
        _conquestmedal = value;
      }
    }
    
    public void removeHeromedal() {
      _hasHeromedal = false;
      _heromedal = 0;
    }
    
    public bool hasHeromedal {
      get { return _hasHeromedal; }
    }
    
    public int heromedal {
      get { return _heromedal; }
      set {
        _hasHeromedal = true;
        _heromedal = value;
      }
    }
    
    public void removeBpvpplayer() {
      _hasBpvpplayer = false;
      _bpvpplayer = false;
    }
    
    public bool hasBpvpplayer {
      get { return _hasBpvpplayer; }
    }
    
    /// <summary>
    /// bpvpplayer keeps the shared bool pattern; only the presence flag can show whether false was
    /// ever assigned.
    /// </summary>
    public bool bpvpplayer {
      get { return _bpvpplayer; }
      set {
        _hasBpvpplayer = true;
        _bpvpplayer = value;
      }
    }
    
    public void removeMarketinvertcount() {
      _hasMarketinvertcount = false;
      _marketinvertcount = 0;
    }
    
    public bool hasMarketinvertcount {
      get { return _hasMarketinvertcount; }
    }
    
    /// <summary>
    /// Last field in the serialized order. Anything appended after it in writeToBuffer needs a
    /// matching read after the final readInt in readExternal.
    /// </summary>
    public int marketinvertcount {
      get { return _marketinvertcount; }
      set {
        _hasMarketinvertcount = true;
        _marketinvertcount = value;
      }
    }
    
    /// <summary>
    /// Writes the fields in declaration order. Each string is preceded by a bool saying whether it
    /// follows, while ints and bools are sent bare, whatever their has flag says. Example: with
    /// only name set to "x", the stream starts true, "x", then 0 for level, false for exp and 0 for
    /// gender.
    /// </summary>
    override public void writeToBuffer(WritingBuffer d) {
      // d reaches helpers that cast it to ByteArray for booleans and to IDataOutput for ints and
      // objects. The buffer passed in must therefore be usable as both, or the cast throws
      // InvalidCastException.
      writeBool(d, name != null);
      if (name != null) {
        writeObject(d, name);
      }
      // Sent even when hasLevel is false, in which case the receiver gets 0.
      writeInt(d, level);
      writeBool(d, exp != null);
      if (exp != null) {
        writeObject(d, exp);
      }
      writeInt(d, gender);
      writeInt(d, gold);
      writeInt(d, cash);
      writeInt(d, food);
      writeBool(d, url != null);
      if (url != null) {
        writeObject(d, url);
      }
      // Booleans go through the same helper as the string presence markers, so only their position
      // in the stream tells them apart.
      writeBool(d, isyellowDiamond);
      writeBool(d, isyellowDiamondYear);
      writeInt(d, yellowDiamondLevel);
      writeInt(d, pvpLevel);
      writeInt(d, completedTutorial);
      writeInt(d, islandNumber);
      writeInt(d, longhun);
      writeBool(d, isVip);
      writeInt(d, thew);
      writeInt(d, mapevent);
      writeInt(d, thewupdate);
      writeInt(d, todaybuythewcnt);
      writeInt(d, couragemedal);
      writeInt(d, conquestmedal);
      writeInt(d, heromedal);
      writeBool(d, bpvpplayer);
      writeInt(d, marketinvertcount);
    }
    
    /// <summary>
    /// Mirrors writeToBuffer step for step; a read out of place shifts every later value. Because
    /// each value is assigned through its setter, every int and bool has flag is true afterward,
    /// even for fields that were unset when written.
    /// </summary>
    public void readExternal(IDataInput d) {
      // When the flag reads false the assignment is skipped, so name keeps whatever value this
      // object already held instead of becoming null.
      if (readBool(d)) {
        // The cast throws InvalidCastException if the stream yields a non-string object. A null
        // result passes the cast and leaves hasName false.
        name = ((string) readObject(d));
      }
      level = readInt(d);
      if (readBool(d)) {
        exp = ((string) readObject(d));
      }
      gender = readInt(d);
      gold = readInt(d);
      cash = readInt(d);
      food = readInt(d);
      if (readBool(d)) {
        url = ((string) readObject(d));
      }
      isyellowDiamond = readBool(d);
      isyellowDiamondYear = readBool(d);
      yellowDiamondLevel = readInt(d);
      pvpLevel = readInt(d);
      completedTutorial = readInt(d);
      islandNumber = readInt(d);
      longhun = readInt(d);
      isVip = readBool(d);
      thew = readInt(d);
      mapevent = readInt(d);
      thewupdate = readInt(d);
      todaybuythewcnt = readInt(d);
      couragemedal = readInt(d);
      conquestmedal = readInt(d);
      heromedal = readInt(d);
      bpvpplayer = readBool(d);
      marketinvertcount = readInt(d);
    }
    
    /// <summary>
    /// isWritable and isReadable return a constant true that does not depend on any field.
    /// </summary>
    internal static bool isWritable() {
      return true;
    }
    
    internal static bool isReadable() {
      return true;
    }
    
    /// <summary>
    /// The helpers take object so the same calls accept any stream. Each casts on entry, and a
    /// stream of the wrong kind fails there with InvalidCastException.
    /// </summary>
    internal static void writeObject(object output, object value) {
      ((IDataOutput) output).writeObject(value);
    }
    
    /// <summary>
    /// Parameters arrive as wire type, then field number, but are handed to ByteArray.writeTag in
    /// the opposite order. Callers follow this method's order, not ByteArray's.
    /// </summary>
    internal static void writeTag(object output, uint wireType, uint fieldNumber) {
      ((ByteArray) output).writeTag(fieldNumber, wireType);
    }
    
    internal static void writeInt(object output, int value) {
      ((IDataOutput) output).writeInt(value);
    }
    
    /// <summary>
    /// Unlike writeInt and writeObject, this helper casts to ByteArray rather than IDataOutput,
    /// which is why writeToBuffer's buffer must satisfy both.
    /// </summary>
    internal static void writeBool(object output, bool value) {
      ((ByteArray) output).writeBool(value);
    }
    
    /// <summary>
    /// The tag from the stream is narrowed to int by an explicit cast before it is returned.
    /// </summary>
    internal static int readTag(object input) {
      return (int) ((IDataInput) input).readTag();
    }
    
    /// <summary>
    /// Returns object rather than string, so callers cast the result themselves, as readExternal
    /// does with readObject.
    /// </summary>
    internal static object readString(object input) {
      return ((IDataInput) input).readString();
    }
    
    /// <summary>
    /// readInt is what readExternal uses for every int field. The stream alone decides how many
    /// bytes each call consumes.
    /// </summary>
    internal static int readInt(object input) {
      return ((IDataInput) input).readInt();
    }
    
    internal static object readObject(object input) {
      return ((IDataInput) input).readObject();
    }
    
    internal static bool readBool(object input) {
      return ((IDataInput) input).readBool();
    }
    
    /// <summary>
    /// writeUInt and readUInt are the unsigned counterparts of writeInt and readInt, routed to
    /// writeUnsignedInt and readUInt on the stream interfaces.
    /// </summary>
    internal static void writeUInt(object output, uint value) {
      ((IDataOutput) output).writeUnsignedInt(value);
    }
    
    internal static uint readUInt(object input) {
      return ((IDataInput) input).readUInt();
    }
    
  }
  
}
