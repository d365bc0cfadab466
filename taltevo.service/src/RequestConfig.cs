/*
 * Builds the XML request bodies the service sends, as a large set of static string templates with
 * numbered composite-format placeholders ({0}, {1}, ...) of the kind string.Format fills. The full
 * request templates wrap a payload, in nearly all of them a DataInfo element, and a UserInfo
 * element with the caller's Login, often Name, and SessionID inside a Req root. Templates declared
 * as readonly fields are fixed once when the type initializes. Those written as expression-bodied
 * properties (=>) call Auth on every read, so each read appends a freshly timed Auth element after
 * UserInfo. Small fragment templates, usually named with a suffix such as _User, _Attach or _Step,
 * are formatted once per item and concatenated, and the joined string becomes the argument for the
 * matching slot of their parent, so fragments must be built before the parent is formatted. Every
 * value is inserted verbatim with no XML escaping.
 */
using System;

using System.Text;

namespace taltevo.service
{
	/// <summary>
	/// 消息请求配置
	/// </summary>
	public class RequestConfig
	{
        /// <summary>
        /// Returns the current UTC time as whole seconds since the Unix epoch followed by the
        /// literal "000". The result has millisecond length, but its last three digits are always
        /// zero. Auth is its only caller here and uses the value both in the T attribute and in the
        /// hashed string.
        /// </summary>
        private static string timestamp()
        {
            // UtcNow minus a UTC epoch gives a TimeSpan whose TotalSeconds is a double.
            // Convert.ToInt64 rounds it to the nearest whole number, with ties to even, rather
            // than truncating, so 12.6 seconds becomes 13 and the result is "13000". Using UtcNow
            // keeps the value independent of the machine's time zone.
            return Convert.ToInt64(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString() + "000";
        }

        /// <summary>
        /// Returns the MD5 digest of the string as 32 lowercase hexadecimal characters; Auth uses
        /// it to compute the Verify attribute.
        /// </summary>
        private static string md5(string key)
        {
            // The text becomes bytes through Encoding.Default, so characters outside ASCII hash
            // according to that runtime-dependent encoding. BitConverter.ToString writes the 16
            // digest bytes as uppercase pairs joined by dashes, 47 characters in all; bytes
            // 0x0A,0xFF, for example, give "0A-FF". Removing the dashes and lowercasing turns that
            // into "0aff", so the full digest becomes 32 characters. A new MD5 instance is created
            // on every call.
            return BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.Default.GetBytes(key))).Replace("-", "").ToLower();
        }

        /// <summary>
        /// 签名
        /// </summary>
        /// <returns></returns>
        public static string Auth()
        {
            // Builds the Auth element that every expression-bodied template appends. The ID here
            // is also concatenated into the hash two steps later, so the attribute and the hashed
            // value always carry the same ID.
            string ID = "YOUR_AUTH_ID";
            // The timestamp is read once and reused for both the T attribute and the hash input.
            // Calling timestamp twice could straddle a second boundary and make T disagree with
            // the digested value.
            string T = timestamp();
            // The hash input is the ID, then T, then the key string, concatenated with no
            // separators. An ID "a", T "13000" and key "k" would hash the string "a13000k".
            // Changing the order, adding separators or altering the timestamp format changes
            // Verify.
            string verify = md5(ID + T + "YOUR_AUTH_KEY");
            // Attribute values are single-quoted, like the rest of the templates. The result holds
            // only the fixed ID, digits and hex characters plus markup, with no braces. When a
            // template with this appended goes through string.Format, the Auth element passes
            // through unchanged and adds no placeholder indexes.
            return "<Auth ID='" + ID + "' T='" + T + "' Verify='" + verify + "' />"; 
        }

		#region 日程管理

		/// <summary>
		/// Calendar creation request. Placeholders are numbered by argument position, not by where
		/// they appear in the text. Year is {0}, and the Name element text is {1} even though it
		/// comes after the Calendar attributes {2}-{6}. The caller's Login, Name and SessionID are
		/// {7}-{9}, so ten arguments are required; string.Format throws FormatException if fewer
		/// are given.
		/// </summary>
		public static readonly string CalendarCreate = "<Req><DataInfo><Year>{0}</Year><Calendar Type='{2}' Order='{3}' IsDefault='{4}' ShopCalendarID='{5}' PrjID='{6}'><Name>{1}</Name></Calendar></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";


        /// <summary>
        /// Same layout as CalendarCreate, with the Year slot replaced by CalendarID {0}. All ten
        /// arguments keep their positions, so moving between the two templates only changes what
        /// the first argument means.
        /// </summary>
        public static readonly string CalendarUpdate = "<Req><DataInfo><CalendarID>{0}</CalendarID><Calendar Type='{2}' Order='{3}' IsDefault='{4}' ShopCalendarID='{5}' PrjID='{6}'><Name>{1}</Name></Calendar></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";
        
        /// <summary>
        /// Six arguments: UserLogin {0}, CalendarID {1}, Json {2}, then the acting user's Login,
        /// Name and SessionID {3}-{5}. UserLogin {0} and the UserInfo Login {3} are separate slots
        /// and may carry different users.
        /// </summary>
        public static readonly string CalendarGetInfo = "<Req><DataInfo><UserLogin>{0}</UserLogin><CalendarID>{1}</CalendarID><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Five arguments: Year {0}, Json {1}, UserInfo {2}-{4}.
        /// </summary>
        public static readonly string CalendarGetList = "<Req><DataInfo><Year>{0}</Year><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same shape as CalendarGetList, but the first slot fills a Type element instead of a
        /// Year; five arguments.
        /// </summary>
        public static readonly string CalendarGetOtherList = "<Req><DataInfo><Type>{0}</Type><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// DataInfo holds only a Json slot, so the UserInfo values move down to {1}-{3}; four
        /// arguments.
        /// </summary>
        public static readonly string CalendarGetSubordinateList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Five arguments, with UserLogin {0} and Json {1}; this is CalendarGetInfo without the
        /// CalendarID slot.
        /// </summary>
        public static readonly string CalendarGetPublishList = "<Req><DataInfo><UserLogin>{0}</UserLogin><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Four arguments: CalendarID {0} and UserInfo {1}-{3}. The text is identical to
        /// CalendarSetDefault, so the body alone does not tell the two requests apart.
        /// </summary>
        public static readonly string CalendarDelete = "<Req><DataInfo><CalendarID>{0}</CalendarID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Identical body to CalendarDelete; four arguments, CalendarID {0} first.
        /// </summary>
        public static readonly string CalendarSetDefault = "<Req><DataInfo><CalendarID>{0}</CalendarID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Eleven arguments. SessionID appears twice, as the DataInfo element {0} and as the
        /// UserInfo attribute {10}; these are independent slots and both must be supplied. The
        /// DataInfo elements then take Page {1}, NumPerPage {2}, UserLogin {3}, UserName {4}, Name
        /// {5}, OrderBy {6} and Json {7}, with Login {8} and Name {9} before the second SessionID.
        /// </summary>
        public static readonly string CalendarQueryPublish = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><UserLogin>{3}</UserLogin><UserName>{4}</UserName><Name>{5}</Name><OrderBy>{6}</OrderBy><Json>{7}</Json></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Five arguments. The UserList content {1} is inserted raw and takes a concatenation of
        /// CalendarShareSet_UserList fragments. The text is identical to CalendarShareAdd.
        /// </summary>
        public static readonly string CalendarShareSet = "<Req><DataInfo><CalendarID>{0}</CalendarID><UserList>{1}</UserList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// One User element per shared user. Format it once per user and join the results: two
        /// users give "&lt;User Login='a' Name='A' /&gt;&lt;User Login='b' Name='B' /&gt;", which
        /// becomes argument {1} of CalendarShareSet. An empty join leaves an empty UserList
        /// element.
        /// </summary>
        public static readonly string CalendarShareSet_UserList = "<User Login='{0}' Name='{1}' />";

        /// <summary>
        /// Five arguments: CalendarID {0}, Json {1}, UserInfo {2}-{4}.
        /// </summary>
        public static readonly string CalendarShareGet = "<Req><DataInfo><CalendarID>{0}</CalendarID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same body as CalendarShareSet; UserList {1} takes joined CalendarShareAdd_UserList
        /// fragments.
        /// </summary>
        public static readonly string CalendarShareAdd = "<Req><DataInfo><CalendarID>{0}</CalendarID><UserList>{1}</UserList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Same single User element as CalendarShareSet_UserList; joined fragments become {1} of
        /// CalendarShareAdd.
        /// </summary>
        public static readonly string CalendarShareAdd_UserList = "<User Login='{0}' Name='{1}' />";

        /// <summary>
        /// Five arguments: CalendarID {0}, UserLogin {1}, UserInfo {2}-{4}. UserLogin is a single
        /// value rather than a list of fragments, so each request names one user.
        /// </summary>
        public static readonly string CalendarShareRemove = "<Req><DataInfo><CalendarID>{0}</CalendarID><UserLogin>{1}</UserLogin></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        
        /// <summary>
        /// Needs 31 arguments because the highest index is {30}, and the indexes are far from text
        /// order. Private is {28} though it comes before AllDay {3}, TagName/BkColor/TxtColor are
        /// {25}-{27}, RemindDef is {30}, and {29} is inserted raw right after the closing Event
        /// element. Name {10} and Note {11} are CDATA, so they may contain &lt; and &amp; but not
        /// "]]&gt;". The Event has both a Repeat attribute {4} and a Repeat child whose nine
        /// attributes take {13}-{21}. UserInfo is {22}-{24}.
        /// </summary>
        public static readonly string CalendarEventCreate = "<Req><DataInfo><CalendarID>{0}</CalendarID><Event StartTime='{1}' EndTime='{2}' Private='{28}' AllDay='{3}' Repeat='{4}' Importance='{5}' Place='{6}' RemindID='{7}' TaskID='{8}' RootID='{9}' TagName='{25}' BkColor='{26}' TxtColor='{27}'><Name><![CDATA[{10}]]></Name><Note><![CDATA[{11}]]></Note><Group>{12}</Group><RemindDef>{30}</RemindDef><Repeat StartTime='{13}' EndTime='{14}' DTStart='{15}' DTEnd='{16}' RegularType='{17}' Interval='{18}' RegularValue='{19}' RegularRange='{20}' Num='{21}' /></Event>{29}</DataInfo><UserInfo Login='{22}' Name='{23}' SessionID='{24}' /></Req>";

        /// <summary>
        /// Eight arguments: CalendarID {0}, Month {1}, StartDate {2}, EndDate {3}, Json {4},
        /// UserInfo {5}-{7}. CalendarEventGetList2 is the same request without the Month element.
        /// </summary>
        public static readonly string CalendarEventGetList = "<Req><DataInfo><CalendarID>{0}</CalendarID><Month>{1}</Month><StartDate>{2}</StartDate><EndDate>{3}</EndDate><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Seven arguments. With Month gone, every later index is one lower than in
        /// CalendarEventGetList.
        /// </summary>
        public static readonly string CalendarEventGetList2 = "<Req><DataInfo><CalendarID>{0}</CalendarID><StartDate>{1}</StartDate><EndDate>{2}</EndDate><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Every CalendarEventCreate slot moves up by one to make room for EventID {1}. Private
        /// becomes {29}, the tag attributes {26}-{28}, RemindDef {31}, the raw slot after Event
        /// {30} and UserInfo {23}-{25}, for 32 arguments in all. Reusing a create argument list
        /// means inserting the event ID at position 1, not appending it.
        /// </summary>
        public static readonly string CalendarEventUpdate = "<Req><DataInfo><CalendarID>{0}</CalendarID><EventID>{1}</EventID><Event StartTime='{2}' EndTime='{3}' Private='{29}' AllDay='{4}' Repeat='{5}' Importance='{6}' Place='{7}' RemindID='{8}' TaskID='{9}' RootID='{10}' TagName='{26}' BkColor='{27}' TxtColor='{28}'><Name><![CDATA[{11}]]></Name><Note><![CDATA[{12}]]></Note><Group>{13}</Group><RemindDef>{31}</RemindDef><Repeat StartTime='{14}' EndTime='{15}' DTStart='{16}' DTEnd='{17}' RegularType='{18}' Interval='{19}' RegularValue='{20}' RegularRange='{21}' Num='{22}' /></Event>{30}</DataInfo><UserInfo Login='{23}' Name='{24}' SessionID='{25}' /></Req>";

        /// <summary>
        /// Six arguments: CalendarID {0}, EventID {1}, Json {2}, UserInfo {3}-{5}.
        /// </summary>
        public static readonly string CalendarEventGetInfo = "<Req><DataInfo><CalendarID>{0}</CalendarID><EventID>{1}</EventID><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Five arguments; the event is addressed by both CalendarID {0} and EventID {1}.
        /// </summary>
        public static readonly string CalendarEventDelete = "<Req><DataInfo><CalendarID>{0}</CalendarID><EventID>{1}</EventID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// A standalone Remind element with no Req or UserInfo, built to be embedded. It takes nine
        /// arguments: five attributes {0}-{4}, Content {5} in CDATA and ContentType {6}. Next comes
        /// a raw slot {7}, in the position where RemindCreate puts its Repeat element, the shape
        /// CalendarEventRemindRepeat produces. ReceiverList {8} takes joined
        /// CalendarEventRemindReceive fragments.
        /// </summary>
        public static readonly string CalendarEventRemind = "<Remind RemindTime='{0}' Type='{1}' InvalidDate='{2}' From='{3}' SendFlag='{4}'><Content><![CDATA[{5}]]></Content><ContentType>{6}</ContentType>{7}<ReceiverList>{8}</ReceiverList></Remind>";

        /// <summary>
        /// Eight arguments. The attributes are spelled ReqularType, ReqularValue and ReqularRange,
        /// as in RemindCreate. The Repeat child of CalendarEventCreate spells them RegularType,
        /// RegularValue and RegularRange. Each template emits exactly its own spelling, so copying
        /// text from one into the other changes the attribute names sent.
        /// </summary>
        public static readonly string CalendarEventRemindRepeat = "<Repeat RemindTime='{0}' DTStart='{1}' DTEnd='{2}' ReqularType='{3}' Interval='{4}' ReqularValue='{5}' ReqularRange='{6}' Num='{7}' />";

        /// <summary>
        /// One Em element per reminder receiver, with ID {0}, Type {1} and Name {2}; same shape as
        /// RemindCreate_ReceiverList. Joined fragments become {8} of CalendarEventRemind.
        /// </summary>
        public static readonly string CalendarEventRemindReceive = "<Em ID='{0}' Type='{1}' Name='{2}' />";

        /// <summary>
        /// Five arguments: IncludeSysTag {0}, Json {1}, UserInfo {2}-{4}.
        /// </summary>
        public static readonly string CalendarEventGetTagList = "<Req><DataInfo><IncludeSysTag>{0}</IncludeSysTag><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Seven arguments: the Tag element's Name, BkColor, TxtColor and Order {0}-{3}, then
        /// UserInfo {4}-{6}. All four tag values go into single-quoted attributes, so any
        /// apostrophe in them must be escaped first.
        /// </summary>
        public static readonly string CalendarEventAddTag = "<Req><DataInfo><Tag Name='{0}' BkColor='{1}' TxtColor='{2}' Order='{3}' /></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Eight arguments. TagName {0} is an element naming the existing tag, while the Tag
        /// element carries Name, BkColor, TxtColor and Order {1}-{4}. The two name slots are
        /// separate, so {0} and {1} may differ.
        /// </summary>
        public static readonly string CalendarEventUpdateTag = "<Req><DataInfo><TagName>{0}</TagName><Tag Name='{1}' BkColor='{2}' TxtColor='{3}' Order='{4}' /></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Four arguments: TagName {0} and UserInfo {1}-{3}.
        /// </summary>
        public static readonly string CalendarEventRemoveTag = "<Req><DataInfo><TagName>{0}</TagName></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Four arguments; DataInfo holds only the Json flag {0}.
        /// </summary>
        public static readonly string CalendarAttendGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Four arguments: CalendarID {0} and UserInfo {1}-{3}.
        /// </summary>
        public static readonly string CalendarAttendRemove = "<Req><DataInfo><CalendarID>{0}</CalendarID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Five arguments: UserLogin {0}, CalendarID {1}, UserInfo {2}-{4}.
        /// </summary>
        public static readonly string CalendarAttendAdd = "<Req><DataInfo><UserLogin>{0}</UserLogin><CalendarID>{1}</CalendarID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        #endregion

        #region 数字化文档

        /// <summary>
        /// 日志
        /// </summary>
        public static string DMSDocOpRegister => "<Req><DataInfo><DocID>{0}</DocID><OpType>{1}</OpType><Note>{2}</Note></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />  "+Auth()+"</Req>";

        /// <summary>
        /// Seven arguments: AreaID {0}, AreaName {1}, NeedAce {2}, Json {3}, UserInfo {4}-{6}. As a
        /// readonly field it carries no Auth element.
        /// </summary>
        public static readonly string AppGetAreaFuncTree = "<Req><DataInfo><AreaID>{0}</AreaID><AreaName>{1}</AreaName><NeedAce>{2}</NeedAce><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// 发送消息
        /// </summary>
        public static readonly string MsgSend = "<Req><DataInfo><Msg Sender='{0}' SenderName='{1}' Receiver='{2}' ReceiverName='{3}' ContentType='{4}' MsgSource='{5}'><Content><![CDATA[{6}]]></Content><Note>{7}</Note><Data>{8}</Data></Msg></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";

        /// <summary>
        /// 发送消息
        /// </summary>
        public static readonly string MsgSendAddIn = "<Req><DataInfo><Msg AddIn='{0}' Receiver='{1}' ContentType='{2}' AppType='{3}'><Subject><![CDATA[{4}]]></Subject><Content><![CDATA[{5}]]></Content>{6}</Msg></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";
        
        /// <summary>
        /// 发送消息 AddIn属性节点
        /// </summary>
        public static readonly string MsgSendAddIn_Property = "<Property Name='{0}'>{1}</Property>";

        /// <summary>
        /// Json is {6} although it appears before the UserInfo slots {3}-{5}. Seven arguments are
        /// needed, and the Json value goes last, after SessionID.
        /// </summary>
        public static readonly string WorkDailyTaskGetList = "<Req><DataInfo><UserLogin>{0}</UserLogin><StartDate>{1}</StartDate><EndDate>{2}</EndDate><Json>{6}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

		/// <summary>
		/// 用户校验
		/// </summary>
		public static readonly string UserVerifyPassword = "<Req><DataInfo><UserLogin>{0}</UserLogin><UserPsw><![CDATA[{1}]]></UserPsw><PswType>0</PswType><UserKey /><IncludeAdmin>1</IncludeAdmin><AppType>Zenvitia</AppType><Client Type='1' ConnIP='{2}' ConnCName='{3}' IP='' MAC='' CName='' Num='' /></DataInfo></Req>";

        /// <summary>
        /// 用户会话校验
        /// </summary>
        public static readonly string UserVerifySession = "<Req><DataInfo><AppType>Zenvitia</AppType><UserLogin>{0}</UserLogin><SessionID>{1}</SessionID><UserKey></UserKey><IncludeAdmin>1</IncludeAdmin><IncludeFileService>1</IncludeFileService><Client Type='1' ConnIP='{2}' ConnCName='{3}' IP='' MAC='' CName='' Num='' /></DataInfo></Req>";

		/// <summary>
		/// 查查询用户信息
		/// </summary>
		public static readonly string UserQuery = "<Req><DataInfo><QueryStr>{0}</QueryStr><RetCount>999</RetCount><Mode>0</Mode><QueryRange>10</QueryRange><OrgID>{1}</OrgID></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取部门列表
        /// </summary>
        public static readonly string OrgGetList = "<Req><DataInfo><ParentID>{0}</ParentID><SubVer></SubVer></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Only two arguments, Login {0} and SessionID {1}. DataInfo is empty, and, like the user
        /// and organization lookups around it, the UserInfo element has no Name attribute.
        /// </summary>
        public static readonly string UserGetAccessibleOrg = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";

        /// <summary>
        /// 目录下用户信息
        /// </summary>
        public static readonly string OrgGetMember = "<Req><DataInfo><OrgID>{0}</OrgID><MemVer></MemVer></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
		/// 本部门下全部用户信息
		/// </summary>
		public static readonly string OrgGetAllMember = "<Req><DataInfo><OrgID>{0}</OrgID></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// 目录下用户信息
        /// </summary>
        public static readonly string OrgGetMemberRole = "<Req><DataInfo><OrgID>{0}</OrgID></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

		/// <summary>
		/// 获取角色列表
		/// </summary>
		public static readonly string RoleGetList = "<Req><DataInfo><ListVer></ListVer></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";

		/// <summary>
		/// 查询用户(简拼)
		/// </summary>
		public static readonly string QueryUserJP = "<Req><DataInfo><QueryStr>{0}</QueryStr><RetCount>99</RetCount><Mode>0</Mode><QueryRange>0x08</QueryRange><OrgID>{1}</OrgID></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

		/// <summary>
		/// 获取全局附件服务器配置
		/// </summary>
		public static readonly string FileSGetInfo = "<Req><DataInfo><FileSFlag>{0}</FileSFlag><Client ConnIP='{3}' /></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";
        
		/// <summary>
		/// Three arguments: UserLogin {0}, then Login {1} and SessionID {2}. The text is identical
		/// to UserGetAllOrg.
		/// </summary>
		public static readonly string UserGetOrg = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Same body as UserGetOrg; three arguments.
        /// </summary>
        public static readonly string UserGetAllOrg = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Four arguments: UserLogin {0}, AppFlag {1}, Login {2}, SessionID {3}.
        /// </summary>
        public static readonly string UserGetRole = "<Req><DataInfo><UserLogin>{0}</UserLogin><AppFlag>{1}</AppFlag></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Three arguments: RoleID {0}, Login {1}, SessionID {2}; MemVer is always sent as an empty
        /// element.
        /// </summary>
        public static readonly string RoleGetMember = "<Req><DataInfo><RoleID>{0}</RoleID><MemVer></MemVer></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Five arguments: UserNames {0}, UserAttrs {1}, IgnoreSameName {2}, Login {3}, SessionID
        /// {4}. The list values are plain element text, so any &lt; or &amp; in them must already
        /// be escaped.
        /// </summary>
        public static readonly string UserGetInfo3 = "<Req><DataInfo><UserNames>{0}</UserNames><UserAttrs>{1}</UserAttrs><IgnoreSameName>{2}</IgnoreSameName></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Four arguments: RoleNames {0}, IgnoreSameName {1}, Login {2}, SessionID {3}.
        /// </summary>
        public static readonly string RoleGetInfo2 = "<Req><DataInfo><RoleNames>{0}</RoleNames><IgnoreSameName>{1}</IgnoreSameName></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取组织节点信息
        /// </summary>
        public static readonly string OrgGetParent = "<Req><DataInfo><OrgID>{0}</OrgID><OnlyOneLvl>{1}</OnlyOneLvl></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取组织信息
        /// </summary>
        public static readonly string OrgGetInfo = "<Req><DataInfo><OrgID>{0}</OrgID><Ver>{1}</Ver></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Four arguments. The Subordinate content {1} is inserted raw and takes a concatenation of
        /// UserSetSubordinate_User and UserSetSubordinate_Org fragments, which may be mixed in one
        /// string.
        /// </summary>
        public static readonly string UserSetSubordinate = "<Req><DataInfo><UserLogin>{0}</UserLogin><Subordinate>{1}</Subordinate></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";
        /// <summary>
        /// One User element per subordinate user; Login {0} goes into a single-quoted attribute.
        /// </summary>
        public static readonly string UserSetSubordinate_User = "<User Login='{0}' />";
        /// <summary>
        /// One Org element per subordinate organization, identified only by ID {0}.
        /// </summary>
        public static readonly string UserSetSubordinate_Org = "<Org ID='{0}' />";

        /// <summary>
        /// Five arguments with out-of-order indexes: UserLogin {0}, Login {1}, SessionID {2},
        /// NameSort {3}, SubType {4}. SubType and NameSort appear first in the text, but the
        /// arguments follow index order, so NameSort is passed before SubType.
        /// </summary>
        public static readonly string UserGetSubordinate = "<Req><DataInfo><UserLogin>{0}</UserLogin><SubType>{4}</SubType><NameSort>{3}</NameSort></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";
        /// <summary>
        /// Same body as UserSetSubordinate; Subordinate {1} takes joined UserAddSubordinate_User
        /// and UserAddSubordinate_Org fragments.
        /// </summary>
        public static readonly string UserAddSubordinate = "<Req><DataInfo><UserLogin>{0}</UserLogin><Subordinate>{1}</Subordinate></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";
        /// <summary>
        /// Same text as UserSetSubordinate_User; one per user added.
        /// </summary>
        public static readonly string UserAddSubordinate_User = "<User Login='{0}' />";
        /// <summary>
        /// Same text as UserSetSubordinate_Org; one per organization added.
        /// </summary>
        public static readonly string UserAddSubordinate_Org = "<Org ID='{0}' />";

        /// <summary>
        /// Same body as UserSetSubordinate and UserAddSubordinate; {1} takes joined
        /// UserRemoveSubordinate fragments.
        /// </summary>
        public static readonly string UserRemoveSubordinate = "<Req><DataInfo><UserLogin>{0}</UserLogin><Subordinate>{1}</Subordinate></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";
        /// <summary>
        /// User fragment for UserRemoveSubordinate, keyed by Login {0}.
        /// </summary>
        public static readonly string UserRemoveSubordinate_User = "<User Login='{0}' />";
        /// <summary>
        /// Org fragment for UserRemoveSubordinate, keyed by ID {0}.
        /// </summary>
        public static readonly string UserRemoveSubordinate_Org = "<Org ID='{0}' />";

        /// <summary>
        /// Three arguments: UserLogin {0}, Login {1}, SessionID {2}.
        /// </summary>
        public static readonly string UserGetLeader = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";
        /// <summary>
        /// Three arguments. Leader {0} is the whole element content and is inserted raw, so it can
        /// carry plain text or prebuilt XML.
        /// </summary>
        public static readonly string UserSetLeader = "<Req><DataInfo><Leader>{0}</Leader></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";
        /// <summary>
        /// Five arguments. Unlike the user lookups beside it, this UserInfo has a Name attribute
        /// {3}, so Login is {2} and SessionID is {4}.
        /// </summary>
        public static readonly string OrgGetMemberLeader = "<Req><DataInfo><OrgID>{0}</OrgID><LeadType>{1}</LeadType></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Five arguments: UserLogin {0}, UserVer {1}, UserAttrs {2}, Login {3}, SessionID {4}.
        /// </summary>
        public static readonly string UserGetInfo = "<Req><DataInfo><UserLogin>{0}</UserLogin><UserVer>{1}</UserVer><UserAttrs>{2}</UserAttrs></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 获取用户头像
        /// </summary>
        public static readonly string UserGetPhoto = "<Req><DataInfo><UserLogin>{0}</UserLogin><PhotoVer>{1}</PhotoVer></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";
        /// <summary>
        /// Four arguments; the Body content {1} is inserted raw, so it carries whatever markup the
        /// caller built.
        /// </summary>
        public static readonly string UserSetRole = "<Req><DataInfo><UserLogin>{0}</UserLogin><Body>{1}</Body></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 设置用户头像
        /// </summary>
        public static readonly string UserSetPhoto = "<Req><DataInfo><UserLogin>{0}</UserLogin><PhotoType>{1}</PhotoType><Photo>{2}</Photo></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Twenty-six arguments, {0}-{25}. UserLogin is {0}, the User element's 22 attributes take
        /// {1}-{22} in text order, Sign {23} is element text, and Login {24} and SessionID {25}
        /// close it. Every attribute value, including Psw {6}, sits verbatim between single quotes,
        /// so an apostrophe in any of them must be escaped first.
        /// </summary>
        public static readonly string UserUpdate = "<Req><DataInfo><UserLogin>{0}</UserLogin><User Ver='{1}' Name='{2}' NamePY='{3}' Alias='{4}' Sex='{5}' Psw='{6}' PswType='{7}' VerifyExtType='{8}' Level='{9}' Code='{10}' IDCard='{11}' UKey='{12}' Secret='{13}' DTBorn='{14}' DTJoin='{15}' ProfQualify='{16}' Title='{17}' Mobile='{18}' MobileCornet='{19}' Tel='{20}' Email='{21}' WeChat='{22}' > <Sign>{23}</Sign></User></DataInfo><UserInfo Login='{24}' SessionID='{25}' /></Req>";
        /// <summary>
        /// Five arguments, with PswType always 0. The current and new password values {1} and {2}
        /// are plain element text rather than CDATA, so characters such as &lt; or &amp; in them
        /// must be escaped before formatting.
        /// </summary>
        public static readonly string UserAlterPassword = "<Req><DataInfo><UserLogin>{0}</UserLogin><UserPsw>{1}</UserPsw><UserPsw_New>{2}</UserPsw_New><PswType>0</PswType></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        #endregion 

		#region 数字化文档

        #region 通用功能
		/// <summary>
        /// 会话登录
        /// </summary>
        public static readonly string SignIn = "<Req><DataInfo><UserSessionID>{0}</UserSessionID><AppType>DMS</AppType><Client Type='1' ConnIP='{3}' ConnCName='{4}' IP='' MAC='' CName='' Num='' /></DataInfo><UserInfo Login='{1}' Name='{2}'/></Req>";

		#endregion

		#region 2.个人文档
        /// <summary>
        /// 创建个人文档
        /// </summary>
        public static string NDDocCreate => "<Req><DataInfo><CatalogID>{0}</CatalogID><Doc Ver='{1}' FileServer='{2}' FileID='{3}' FileSize='{4}' FileMD5='{5}' FileTime='{6}' ><FileName>{7}</FileName><Tags>{8}</Tags><Note>{9}</Note></Doc></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' />"+Auth()+"</Req>";

        /// <summary>
        /// 获取个人文档信息
        /// </summary>
        public static readonly string NDDocGetInfo = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取个人文档信息（被共享文档）
        /// </summary>
        public static string NDDocGetInfo_s => "<Req><DataInfo><DocID>{0}</DocID><ShareOwnerID>{1}</ShareOwnerID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />"+Auth()+"</Req>";

        /// <summary>
        /// 获取个人文档列表
        /// </summary>
        public static readonly string ND_Doc_GetList = "<Req><DataInfo><CatalogID>{0}</CatalogID><IncludeCatalog>{1}</IncludeCatalog><OrderBy>{7}</OrderBy><Page>{2}</Page><NumPerPage>{3}</NumPerPage></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";

        /// <summary>
        /// 文档撤销共享
        /// </summary>
        public static readonly string ND_Share_Unshared = "<Req><DataInfo><ShareObjType>{0}</ShareObjType><ShareObjID>{1}</ShareObjID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 个人文档创建新记录
        /// </summary>
        public static string ND_Doc_Create => "<Req><DataInfo><CatalogID>{0}</CatalogID><Doc ClassID='{1}' Ver='' FileServer='{2}' FileID='{3}' FileSize='{4}'  FilePsw='{5}' FileMD5='{6}' FileTime='{7}'><Name><![CDATA[{8}]]></Name><FileName><![CDATA[{9}]]></FileName><Tags><![CDATA[{10}]]></Tags><Note><![CDATA[{11}]]></Note>{12}</Doc></DataInfo><UserInfo Login='{13}' Name='{14}' SessionID='{15}' />" + Auth() + "</Req>";

        /// <summary>
        /// 新建个人文档创建附件
        /// </summary>
        public static readonly string ND_Doc_Attach = "<Attach FileServer='{0}' FileID='{1}' FileSize='{2}' ><FileName><![CDATA[{3}]]></FileName></Attach>";

        /// <summary>
        /// 共享文档夹
        /// </summary>
        public static readonly string ND_Share_GetOutList = "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage><Order>{2}</Order></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 获取共享用户
        /// </summary>
        public static readonly string ND_Share_GetShareUser = "<Req><DataInfo><ShareObjType>{0}</ShareObjType><ShareObjID>{1}</ShareObjID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 分享(个人文档)
        /// </summary>
        public static readonly string ND_Share_Share = "<Req><DataInfo><InvalidDate>{0}</InvalidDate><Body><ShareObjList>{1}{2}</ShareObjList><ShareUserList>{3}</ShareUserList></Body></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        
        /// <summary>
        /// 共享文档
        /// </summary>
        public static readonly string ND_Share_Doc = "<Doc ID='{0}' FileType='{1}'><Name>{2}</Name><Tags>{3}</Tags></Doc>";

        /// <summary>
        /// 共享文档层档
        /// </summary>
        public static readonly string ND_Share_Cat = "<Catalog ID='{0}' Name='{1}' />";
        /// <summary>
        /// One User element per share recipient, joined into ShareUserList {3} of ND_Share_Share.
        /// ND_Share_Doc and ND_Share_Cat fragments fill that template's adjacent ShareObjList slots
        /// {1} and {2}.
        /// </summary>
        public static readonly string ND_Share_User = "<User ID='{0}' Name='{1}' />";

        /// <summary>
        /// 获取共享列表
        /// </summary>
        public static readonly string ND_Share_GetInList = "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage><Order>{2}</Order></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 删除文档目录
        /// </summary>
        public static readonly string ND_Catalog_Delete = "<Req><DataInfo><CatalogID>{0}</CatalogID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// 删除文档
        /// </summary>
        public static readonly string ND_Doc_Delete = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 个人文档重命名
        /// </summary>
        public static readonly string ND_Catalog_Rename = "<Req><DataInfo><CatalogID>{0}</CatalogID><CatalogName><![CDATA[{1}]]></CatalogName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 个人文档创建
        /// </summary>
        public static readonly string ND_Catalogcreate = "<Req><DataInfo><ParentID>{0}</ParentID><CatalogName><![CDATA[{1}]]></CatalogName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        #endregion

        #region 3.系统和管理
        /// <summary>
        /// 取系统各种功能不重复编号
        /// </summary>
        public static readonly string SysGetCode = "<Req><DataInfo><CodeType>{0}</CodeType><PreCode>{1}</PreCode><OrderLen>{2}</OrderLen></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        #endregion

        #region 4.企业文档库
        /// <summary>
        /// 创建文档柜
        /// </summary>
        public static string DMSCabinetCreate => "<Req><DataInfo><Cabinet AdminLogin='{0}' AdminName='{1}' Order='{2}' PType='{3}' PID='{4}' PName='{5}' OrgID='{6}' Capacity='{7}' ArchiveAdmin='{8}' BkColor='{9}' ImgFontStyle='{10}' EnableDocMonitor='{11}' DownloadAudit='{12}'  RecycleAdminLogin='{13}' RecycleAdminName='{14}' ><Name>{15}</Name><Group>{16}</Group><Memo>{17}</Memo></Cabinet></DataInfo><UserInfo Login='{18}' Name='{19}' SessionID='{20}' />"+Auth()+"</Req>";

        /// <summary>
        /// DMS获取文档库信息
        /// </summary>
        public static string DMSCabinetGetInfo => "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />"+Auth()+"</Req>";

        /// <summary>
        /// 设置文档库权限（全局）
        /// </summary>
        public static string DMSCabinetSetAce => "<Req><DataInfo><CabinetID>{0}</CabinetID><IsOverlay>{1}</IsOverlay><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";
        /// <summary>
        /// Ace entry for DMSCabinetSetAce; joined entries become its Body {2}. DMSCatalogAce,
        /// DMSCabinetAddCatalogAce_Ace and DMSCabinetRemoveCatalogAce_Ace have the same text. These
        /// use a Permit attribute, where the project-template and code-definition entries use
        /// Purview.
        /// </summary>
        public static readonly string DMSCabinetSetAce_Ace = "<Ace EmType='{0}' EmID='{1}' EmName='{2}' Permit='{3}' />";

        /// <summary>
        /// 文档柜管理员修改文件夹
        /// </summary>
        public static string DMSCatUpdate => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><Catalog ListType='' Order='{9}' GlobalEdit='{2}' MasterID='{3}' MasterName='{4}'><Name><![CDATA[{5}]]></Name><Desc></Desc></Catalog></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' />"+Auth()+"</Req>";

        /// <summary>
        /// 文档柜管理员修改文件柜
        /// </summary>
        public static string DMSCabinetUpdate => "<Req><DataInfo><CabinetID>{0}</CabinetID><Cabinet AdminLogin='{1}' AdminName='{2}' RecycleAdminLogin='{3}' RecycleAdminName='{4}' Order='{5}' Status='{6}' Capacity='{7}' ArchiveAdmin='{8}' BkColor='{9}' ImgFontStyle='{10}'  EnableDocMonitor='{11}' DownloadAudit='{12}'><Name>{13}</Name><Group>{14}</Group><Memo>{15}</Memo></Cabinet></DataInfo><UserInfo Login='{16}' Name='{17}' SessionID='{18}' />"+Auth()+"</Req>";

        /// <summary>
        /// 修改文档库管理员
        /// </summary>
        public static string DMSCabinetUpdateAdmin => "<Req><DataInfo><CabinetID>{0}</CabinetID><Cabinet AdminLogin='{2}' AdminName='{3}'><Name>{1}</Name></Cabinet></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' />"+Auth()+"</Req>";

        /// <summary>
        /// 获取ID
        /// </summary>
        public static string DMSCatalogGetID => "<Req><DataInfo><CabinetID>{0}</CabinetID><PType>{1}</PType><PID>{2}</PID><CabinetName>{3}</CabinetName><CatalogName>{4}</CatalogName></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> "+Auth()+"</Req>";

        /// <summary>
        /// 获取子文档柜及文件夹列表
        /// </summary>
        public static string DMSCatalogGetList => "<Req><DataInfo><CabinetID>{0}</CabinetID><ParentID>{1}</ParentID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />"+Auth()+"</Req>";

        /// <summary>
        /// 根据标签查询文档
        /// </summary>
        public static string DMSTagQueryDoc => "<Req><DataInfo><CabinetID>{0}</CabinetID><Tags>{1}</Tags><Page>{2}</Page><NumPerPage>{3}</NumPerPage></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' />"+Auth()+"</Req>";

        /// <summary>
        /// 文档柜中创建文件夹
        /// </summary>
        public static string DMSCatalogCreate => "<Req><DataInfo><CabinetID>{0}</CabinetID><ParentID>{1}</ParentID><CatalogName><![CDATA[{2}]]></CatalogName><InheritACE>1</InheritACE></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />"+Auth()+"</Req>";

        /// <summary>
        /// 删除文档柜中的文件夹
        /// </summary>
        public static string DMSCatalogDelete => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />"+Auth()+"</Req>";

        /// <summary>
        /// 删除文件库中的文档
        /// </summary>
        public static string DMSDocDelete => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />"+Auth()+"</Req>";

        /// <summary>
        /// 文档柜中文件夹重命名
        /// </summary>
        public static string DMSCatalogRename => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><CatalogName>{2}</CatalogName></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />"+Auth()+"</Req>";

        /// <summary>
        /// 获取文件夹管理员
        /// </summary>
        public static string DMSCatalogGetAdmin => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />"+Auth()+"</Req>";

        /// <summary>
        /// 获取文件夹权限
        /// </summary>
        public static string DMSCatalogGetAce => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        /// <summary>
        /// 设置文件夹权限
        /// </summary>
        public static string DMSCatalogSetAce => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><IsOverlay>{6}</IsOverlay><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";
        /// <summary>
        /// Ace entry joined into Body {2} of DMSCatalogSetAce. That template takes IsOverlay as
        /// {6}, after the UserInfo slots {3}-{5}, so it needs seven arguments.
        /// </summary>
        public static readonly string DMSCatalogAce = "<Ace EmType='{0}' EmID='{1}' EmName='{2}' Permit='{3}' />";

        /// <summary>
        /// 获取文档柜权限
        /// </summary>
        public static string DMSCabinetGetAce => "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        /// <summary>
        /// 设置文件夹管理员
        /// </summary>
        public static string DMSCatalogSetAdmin => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><MasterID>{2}</MasterID><MasterName>{3}</MasterName></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' />" + Auth() + "</Req>";

        /// <summary>
        /// 设置文档柜下目录和文档权限
        /// </summary>
        public static string DMSCabinetAddCatalogAce => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";

        /// <summary>
        /// 心跳
        /// </summary>
        public static readonly string Mobile_Register = "<Req><DataInfo><AppFlag>{0}</AppFlag><ClientID>{1}</ClientID><MobileOS>{2}</MobileOS></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 退出
        /// </summary>
        public static readonly string Mobile_SignOut = "<Req><DataInfo><AppFlag>{0}</AppFlag></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Ace entry joined into Body {2} of DMSCabinetAddCatalogAce.
        /// </summary>
        public static readonly string DMSCabinetAddCatalogAce_Ace = "<Ace EmType='{0}' EmID='{1}' EmName='{2}' Permit='{3}' />";

        /// <summary>
        /// Expression-bodied, so each read appends a new Auth element. It takes six arguments, with
        /// Body {2} holding joined DMSCabinetRemoveCatalogAce_Ace fragments, and its body text
        /// matches DMSCabinetAddCatalogAce.
        /// </summary>
        public static string DMSCabinetRemoveCatalogAce => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";
        /// <summary>
        /// Ace entry for DMSCabinetRemoveCatalogAce, identical to the add variant.
        /// </summary>
        public static readonly string DMSCabinetRemoveCatalogAce_Ace = "<Ace EmType='{0}' EmID='{1}' EmName='{2}' Permit='{3}' />";

        /// <summary>
        /// 关注添加
        /// </summary>
        public static string DMS_Attention_Add => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        /// <summary>
        /// 通用对象属性查询
        /// </summary>
        public static string DataObjQuery => "<Req><DataInfo><SessionID>{0}</SessionID><ClassID>{1}</ClassID><Attrs>{2}</Attrs><QueryCondition><![CDATA[{3}]]></QueryCondition><PrjRelType>{11}</PrjRelType><OrderBy>{4}</OrderBy><Page>{5}</Page><NumPerPage>{6}</NumPerPage><Json>{7}</Json></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' />" + Auth() + "</Req>";

        /// <summary>
        /// 通用对象属性获取
        /// </summary>
        public static string DataObjGetInfo => "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><Attrs>{2}</Attrs><Json>{3}</Json><CheckCompose>{4}</CheckCompose></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> " + Auth() + "</Req>";

        /// <summary>
        /// 通用对象业务数据删除
        /// </summary>
        public static string DataObjDelete => "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        #endregion

        #region 5.文档附件

        /// <summary>
        /// 添加文档借阅申请
        /// </summary>
        public static string DMSdocApply => "<Req><DataInfo><DocID>{0}</DocID><ActionType>{1}</ActionType><Cause>{2}</Cause></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";

        #endregion

        #region 6.项目文件

        /// <summary>
        /// 创建项目文件
        /// </summary>
        public static string ProFileCreate => "<Req><DataInfo><Doc FileServer='{0}' FileID='{1}' FileSize='{2}' FileMD5='{3}' FileTime='{4}' ><FileName><![CDATA[{5}]]></FileName><Note>{6}</Note></Doc></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' />" + Auth() + "</Req>";

        /// <summary>
        /// 获取项目文件信息
        /// </summary>
        public static string ProFileGetInfo => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        /// <summary>
        /// 项目文件更新
        /// </summary>
        public static string ProFileUpdateInfo => "<Req><DataInfo><DocID>{0}</DocID><Doc FileServer='{1}' FileID='{2}' FileSize='{3}' FileMD5='{4}' FileTime='{5}' ><FileName>{6}</FileName><Note>{7}</Note></Doc></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' />" + Auth() + "</Req>";

        #endregion

        #region 7.文档

        /// <summary>
        /// 创建文档记录到文档柜
        /// </summary>
        public static string DMSDocBatchCreate => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID>{2}</DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";
        
		/// <summary>
		/// 批量创建文件记录,Doc节点
		/// </summary>
		public static readonly string DMSDocBatchCreate_Doc = "<Doc ClassID='{0}' Ver='' FileServer='{1}' FileID='{2}' FileSize='{3}' FilePsw='{4}' FileMD5='{5}' FileTime='{6}' ><Name>{7}</Name><FileName>{8}</FileName></Doc>";

		/// <summary>
		/// 创建文档记录到文档柜
		/// </summary>
		public static string DMSDocCreate => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><ForcedPreArchive>{2}</ForcedPreArchive><Doc ClassID='{3}' Code='{4}' Version='{5}' VID='{6}' TaskCode='{30}' FileServer='{7}' FileID='{8}' FileSize='{9}' FilePsw='{10}' FileMD5='{11}' FileTime='{12}' SecretLvl='{13}' SecretName='{14}' Phase='{15}' ExpDate='{16}' Author='{17}' AuthorDepart='{18}'><Name> <![CDATA[{19}]]></Name><Desc><![CDATA[{20}]]></Desc><FileName><![CDATA[{21}]]></FileName><Note><![CDATA[{22}]]></Note><Tags>{23}</Tags><ChgReason>{24}</ChgReason>{25}<ExtAttr>{26}</ExtAttr></Doc></DataInfo><UserInfo Login='{27}' Name='{28}' SessionID='{29}' />" + Auth() + "</Req>";

        
        /// <summary>
        /// 创建文档记录到文档柜--批量创建附件
        /// </summary>
        public static readonly string DMSDocCreate_Attach = "<Attach FileServer='{0}' FileID='{1}' FileSize='{2}'><FileName>{3}</FileName></Attach>";

        
        /// <summary>
        /// 创建文档记录到文档柜--扩展属性节点
        /// </summary>
        public static readonly string DMSDocCreate_ExtAttr = "<{0}>{1}</{0}>";

        /// <summary>
        /// 从文档柜中获取文档信息
        /// </summary>
        public static string DMSDocGetInfo => "<Req><DataInfo><DocID>{0}</DocID><ProcessID>{1}</ProcessID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        /// <summary>
        /// 更新文档柜中的文档（同版本）
        /// </summary>
        public static string DMSDocUpdateInfo => "<Req><DataInfo><DocID>{0}</DocID><Doc ClassID='{1}' Ver='{17}' Author='{18}' AuthorDepart='{19}' Code='{20}' SecretLvl='{21}' SecretName='{22}' FileServer='{2}' FileID='{3}' FileSize='{4}' FilePsw='{5}' FileMD5='{6}' FileTime='{7}' Phase='{15}' ExpDate='{16}'><Name><![CDATA[{8}]]></Name><FileName><![CDATA[{9}]]></FileName><Desc><![CDATA[{10}]]></Desc><Note><![CDATA[{23}]]></Note><ExtAttr>{11}</ExtAttr></Doc></DataInfo><UserInfo Login='{12}' Name='{13}' SessionID='{14}' />" + Auth() + "</Req>";

		/// <summary>
		/// 更新文档柜中的文档--扩展属性节点
		/// </summary>
		public static readonly string DMSDocUpdateInfo_ExtAttr = "<{0}>{1}</{0}>";


        /// <summary>
        /// 文档归档
        /// </summary>
        public static string DMSDocArchive => "<Req><DataInfo><DocID>{0}</DocID><CabinetID>{1}</CabinetID><CatalogID>{2}</CatalogID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";
        /// <summary>
        /// 文档的撤销归档
        /// </summary>
        public static string DMSDocUnarchive => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        /// <summary>
        /// 归档文档的处置
        /// </summary>
        public static string DMSCabinetProcArchiveDoc => "<Req><DataInfo><ProcType>{0}</ProcType><CabinetID>{1}</CabinetID><DocID>{2}</DocID><CatalogID>{3}</CatalogID><Note>{4}</Note></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' />" + Auth() + "</Req>";

        /// <summary>
        /// 获取文件夹中的文档列表
        /// </summary>
        public static string DMSDocGetList => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><IncludeCatalog>{2}</IncludeCatalog><Page>{3}</Page><NumPerPage>{4}</NumPerPage><OrderBy>{5}</OrderBy></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' />" + Auth() + "</Req>";


        /// <summary>
        /// 移动文档柜中的文件夹
        /// </summary>
        public static string DMSCatalogMove => "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><ParentID>{2}</ParentID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";

        /// <summary>
        /// DMS文档-移动文档
        /// </summary>
        public static string DMSDocMove => "<Req><DataInfo><DocID>{0}</DocID><CatalogID>{1}</CatalogID><CabinetID>{2}</CabinetID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";


        /// <summary>
        /// 获取文档变更日志
        /// </summary>
        public static string DMSDocGetTypeLog => "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage><DocID>{2}</DocID><LogType>{3}</LogType><Operator>{4}</Operator></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' />" + Auth() + "</Req>";


        #region 7.2 文档交流

		/// <summary>
        /// 获取文档交流内容列表
        /// </summary>
        public static string DMSDocDiscussGetList => "<Req><DataInfo><SessionID>{0}</SessionID><DocID>{1}</DocID><Page>{2}</Page><NumPerPage>{3}</NumPerPage></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' />" + Auth() + "</Req>";

        /// <summary>
        /// 添加文档交流记录
        /// </summary>
        public static string DMSDocDiscussAdd => "<Req><DataInfo><DocID>{0}</DocID><Discuss>{1}</Discuss></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        #endregion

        #region 7.3 文档历史版本

        /// <summary>
        /// 获取历史版本列表
        /// </summary>
        public static string DMSDocHistoryGetList => "<Req><DataInfo><DocID>{0}</DocID><Json >0</Json ></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        /// <summary>
        /// 设置为主版本
        /// </summary>
        public static string DMSDocHistorySetActive => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        /// <summary>
        /// 从数据库删除文档历史版本记录
        /// </summary>
        public static string DMSDocHistoryDelete => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

         
        #endregion

        #region 7.5 文档文件

        /// <summary>
        /// 获取文件信息
        /// </summary>
        public static readonly string FileGetInfo = "<Req><DataInfo><FileID>{0}</FileID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        #endregion

        #region 7.6 文件评估

        /// <summary>
        /// Four arguments: DocID {0} and UserInfo {1}-{3}. Each read appends a freshly computed
        /// Auth element.
        /// </summary>
        public static string DMSDocGetEvaluation => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";


        /// <summary>
        /// 添加或修改文档评价
        /// </summary>
        public static string DMSDocAddEvaluation => "<Req><DataInfo><DocID>{0}</DocID><Evaluation>{1}</Evaluation></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        /// <summary>
        /// 删除文档评价
        /// </summary>
        public static string DMSDocDelEvaluation => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";


		#endregion

		#region 7.7 文档附件

		/// <summary>
		/// Eight arguments: DocID {0}, the AttachDoc attributes FileServer, FileID and FileSize
		/// {1}-{3}, FileName {4} in CDATA, and UserInfo {5}-{7}. One attachment per request, with
		/// Auth appended on each read.
		/// </summary>
		public static string DMSDocAddAttach => "<Req><DataInfo><DocID>{0}</DocID><AttachDoc FileServer='{1}' FileID='{2}' FileSize='{3}' ><FileName><![CDATA[{4}]]></FileName></AttachDoc></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' />" + Auth() + "</Req>";
        /// <summary>
        /// Five arguments: DocID {0}, AttachDocID {1}, UserInfo {2}-{4}.
        /// </summary>
        public static string DMSDocRemoveAttach => "<Req><DataInfo><DocID>{0}</DocID><AttachDocID>{1}</AttachDocID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        #endregion

        #region 7.8 文档关联

        /// <summary>
        /// Four arguments; only DocID {0} identifies the document.
        /// </summary>
        public static string DMSDocGetLink => "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        /// <summary>
        /// Five arguments. The LinkDoc content {1} is raw and takes joined DMSDocAddLink_Doc
        /// fragments, so several links can go in one request.
        /// </summary>
        public static string DMSDocAddLink => "<Req><DataInfo><DocID>{0}</DocID><LinkDoc>{1}</LinkDoc></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";
        /// <summary>
        /// One linked document with ID {0} and Name {1}; Name is plain element text, not CDATA.
        /// </summary>
        public static readonly string DMSDocAddLink_Doc = "<Doc ID='{0}'><Name>{1}</Name></Doc>";


        /// <summary>
        /// Same body as DMSDocAddLink; LinkDoc {1} takes joined DMSDocRemoveLink_Doc fragments.
        /// </summary>
        public static string DMSDocRemoveLink => "<Req><DataInfo><DocID>{0}</DocID><LinkDoc>{1}</LinkDoc></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";
        /// <summary>
        /// The removal fragment has no Name, only the linked document's ID {0}.
        /// </summary>
        public static readonly string DMSDocRemoveLink_Doc = "<Doc ID='{0}' />";

        #endregion

        #endregion

        #region 8.查询

        /// <summary>
        /// 根据条件查询文档
        /// </summary>
        public static string DMSQueryDoc_where => "<Req><DataInfo><QueryContent>{0}</QueryContent><QueryMode>{1}</QueryMode><SessionID>{2}</SessionID><Page>{3}</Page><NumPerPage>{4}</NumPerPage><CabinetID>{5}</CabinetID><AppendWhere><![CDATA[{6}]]></AppendWhere><Order>{7}</Order></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' />" + Auth() + "</Req>";
        /// <summary>
        /// Eight arguments: SessionID {0}, Page {1}, QueryContent {2}, NumPerPage {3}, Json {4},
        /// UserInfo {5}-{7}. The text, appended Auth included, is the same as DMS_Cabinet_Query.
        /// </summary>
        public static string DMS_Cabinet_QueryProject => "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><QueryContent>{2}</QueryContent><NumPerPage>{3}</NumPerPage><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' />" + Auth() + "</Req>";
        /// <summary>
        /// Same body as DMS_Cabinet_QueryProject; eight arguments plus a fresh Auth on each read.
        /// </summary>
        public static string DMS_Cabinet_Query => "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><QueryContent>{2}</QueryContent><NumPerPage>{3}</NumPerPage><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' />" + Auth() + "</Req>";

        /// <summary>
        ///  获取文档柜列表用于全文检索（企业,公共，师欧）
        /// </summary>
        public static string DMSCabinetGetList2 => "<Req><DataInfo><Type>{0}</Type></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";


        #endregion

        #endregion

        #region 9.小组和团队管理
        /// <summary>
        /// 创建小组
        /// </summary>
        public static string GroupCreate => "<Req><DataInfo><Group OwnerType='{0}' OwnerID='{1}' ><Name><![CDATA[{2}]]></Name><Desc><![CDATA[{3}]]></Desc><OwnerName>{4}</OwnerName><Note>{5}</Note></Group><Member>{6}</Member></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' />" + Auth() + "</Req>";

        /// <summary>
        /// 创建小组--成员节点
        /// </summary>
        public static readonly string GroupCreate_Member = "<User Login='{0}' Name='{1}' Type='{2}' />";

        /// <summary>
        /// 非共享型小组添加成员
        /// </summary>
        public static string GroupAddMember => "<Req><DataInfo><GroupID>{0}</GroupID><Member>{1}</Member></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        /// <summary>
        /// 添加小组成员节点
        /// </summary>
        public static readonly string GroupAddMember_Member = "<User Login='{0}' Name='{1}' Type='{2}' />";

        /// <summary>
        /// 非共享型小组移除成员
        /// </summary>
        public static string GroupRemoveMember => "<Req><DataInfo><GroupID>{0}</GroupID><UserLogin>{1}</UserLogin></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";


        #endregion

        #region 10.对象属性
        /// <summary>
        /// 获取类别列表
        /// </summary>
        public static string ClassGetList => "<Req><DataInfo><ClassType>{0}</ClassType><ClassStyle>{1}</ClassStyle><NeedAce>{2}</NeedAce><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' />" + Auth() + "</Req>";

        /// <summary>
        /// 获取类别列表(不鉴权)
        /// </summary>
        public static string ClassGetListNoAuth => "<Req><DataInfo><ClassType>{0}</ClassType><ClassStyle>{1}</ClassStyle><NeedAce>{2}</NeedAce><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' />" + Auth() + "</Req>";

        /// <summary>
        /// 获取对象类别信息
        /// </summary>
        public static string ClassGetInfo => "<Req><DataInfo><ClassID>{0}</ClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        /// <summary>
        /// 获取对象类别属性
        /// </summary>
        public static string ClassGetAttrs => "<Req><DataInfo><ClassID>{0}</ClassID><GroupName>{1}</GroupName><Json>0</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        /// <summary>
        /// 获取用户表格默认样式
        /// </summary>
        public static string ClassGridStyleGetDefaultInfo => "<Req><DataInfo><ClassID>{0}</ClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        #endregion

        #region 11系统参数

        /// <summary>
        /// Four arguments. ParamCode {0} is wrapped in CDATA, so it may contain &lt; or &amp; but
        /// not "]]&gt;".
        /// </summary>
        public static readonly string Param_Get2 = "<Req><DataInfo><ParamCode><![CDATA[{0}]]></ParamCode></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        #endregion

        #region 12.AddIn

        #region 文件

        /// <summary>
        /// AddIn文件打包添加
        /// </summary>
        public static readonly string FilePackAdd = "<Req><DataInfo><Package MakeDir='{0}'><Name>{1}</Name><Callback><![CDATA[{2}]]></Callback>{3}</Package></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// AddIn文件打包添加--文件节点
        /// </summary>
        public static readonly string FilePackAdd_File = "\u003CFile ID='{0}' FileServer='{1}' Dir='{2}' ><Name><![CDATA[{3}]]></Name>\u003C/File>";

        /// <summary>
        /// addIn文件通用复制
        /// </summary>
        public static readonly string FileCopy = "<Req><DataInfo><AppType>{0}</AppType><FileID>{1}</FileID><FilePath>{2}</FilePath><Option>{3}</Option></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        #endregion

        #region 工作组

        /// <summary>
        /// 工作组任务发起
        /// </summary>
        public static readonly string WORK_GROUP_WFP = "<Work><TakeOn DepCreatTaskModel='{0}'>{1}</TakeOn></Work>";

        /// <summary>
        /// 工作组任务发起--用户节点
        /// </summary>
        public static readonly string WORK_GROUP_WFP_USER = "<User ID='{0}' Name='{1}' />";

        /// <summary>
        /// 工作组任务发起--部门节点
        /// </summary>
        public static readonly string WORK_GROUP_WFP_ORG = "<Org ID='{0}' Name='{1}' />";

        #endregion
        #region 私有用户选择器

        /// <summary>
        /// 获取私有用户列表
        /// </summary>
        public static readonly string ContactGetList = "<Req><DataInfo><UserLogin>{0}</UserLogin><Json>1</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取用组列表
        /// </summary>
        public static readonly string CrowdGetList = "<Req><DataInfo><UserLogin>{0}</UserLogin><Json>1</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取用户链成员列表
        /// </summary>
        public static readonly string CrowdGetMember = "<Req><DataInfo><CrowdID>{0}</CrowdID><Json>1</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        #endregion
        
        #region 个人常用联系人组

        /// <summary>
        /// Two arguments, Login {0} and SessionID {1}; ListVer is always sent empty.
        /// </summary>
        public static readonly string UserContactGetGroupList = "<Req><DataInfo><ListVer></ListVer></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";

        /// <summary>
        /// Three arguments: GroupID {0}, Login {1}, SessionID {2}; ListVer is always sent empty.
        /// </summary>
        public static readonly string UserContactGetGroupMember = "<Req><DataInfo><GroupID>{0}</GroupID><ListVer></ListVer></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        #endregion
        
        #region 统计(扩展属性字段的集合)

        /// <summary>
        /// 获取扩展属性的聚类信息
        /// </summary>
        public static string DataObj_GetGroupInfo => "<Req><DataInfo><ClassID>{0}</ClassID><ClassName>{1}</ClassName><FieldList>{2}</FieldList><FilterWhere>{3}</FilterWhere ><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> " + Auth() + "</Req>";


        /// <summary>
        /// 获取我的项目列表
        /// </summary>
        public static readonly string Project_GetMyPrjList = "<Req>"
                                                             + "  <DataInfo>"
                                                             + "    <Type>{0}</Type>"
                                                             + "    <Json>{1}</Json>"
                                                             + "  </DataInfo>"
                                                             + "  <UserInfo Login='{2}' Name='{3}' SessionID='{4}' />"
                                                             + " </Req>";
        #endregion

        #region 项目计划
        
        /// <summary>
        /// 创建项目计划
        /// </summary>
        public static readonly string ProjectCreate = "<Req><DataInfo><ClassID>{0}</ClassID><ParentPrjID>{1}</ParentPrjID><Prj Type='{2}' Code='{3}' PMID='{4}' PMName='{5}' DTStart='{6}' DTDue='{7}' IsPublic='{8}' Phase='{9}' ImgFont='{10}' ImgColor='{11}' ReportTempID='{12}' ReportTempName='{13}' DelayDictID='{14}' DelayDictName='{15}'  IsTemplate='{28}' ><Name><![CDATA[{16}]]></Name><Desc><![CDATA[{17}]]></Desc><Sketch>{18}</Sketch><EventSet>{19}</EventSet><Tags>{27}</Tags><MemberList>{20}</MemberList><SupervisionUserList>{29}</SupervisionUserList><RoleList>{21}</RoleList><AttentList>{22}</AttentList></Prj><ObjAttr>{23}</ObjAttr></DataInfo><UserInfo Login='{24}' Name='{25}' SessionID='{26}' /> </Req>";
        
        /// <summary>
        /// 创建项目计划--项目成员类型属性
        /// </summary>
        public static readonly string ProjectCreateMemberList = "<User Login='{0}' Name='{1}'  MemberType='{2}'><Note>{3}</Note></User>";

        /// <summary>
        /// 创建项目计划--项目监督成员属性
        /// </summary>
        public static readonly string ProjectCreateSupervisionUserList = "<User Login='{0}' Name='{1}'  MemberType='{2}'></User>";

        /// <summary>
        /// 创建项目计划--关注节点
        /// </summary>
        public static readonly string ProjectCreateAttentList = "<Em Type='{0}' ID='{1}' Name='{2}' />";

        /// <summary>
        /// 创建项目计划--角色列表节点
        /// </summary>
        public static readonly string ProjectCreateRoleList = "<Role Name='{0}'>{1}</Role>";

        /// <summary>
        /// 创建项目计划--角色列表节点--成员用户节点
        /// </summary>
        public static readonly string ProjectCreateRoleListRole = "<User Login='{0}' Name='{1}' IsPRP='{2}' />";

        /// <summary>
        /// 设置项目计划模板状态（启动/解除，弃用，报废）
        /// </summary>
        public static readonly string ProjectTemp_SetState = "<Req><DataInfo><PrjTempID>{0}</PrjTempID><State>{1}</State></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 设置项目计划模板.设置权限
        /// </summary>
        public static readonly string ProjectTempSetAce = "<Req><DataInfo><PrjTempID>{0}</PrjTempID><Ace>{1}</Ace></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 模板权限--权限节点
        /// </summary>
        public static readonly string ProjectTempSetAceAceInfo = "<Em Type='{0}' ID='{1}' Name='{2}' Purview='{3}' />";

        /// <summary>
        /// 获取模板权限
        /// </summary>
        public static readonly string ProjectTempGetAce = "<Req><DataInfo><PrjTempID>{0}</PrjTempID><Json>1</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取项目计划模板组列表
        /// </summary>
        public static readonly string ProjectTempGetGroupList = "<Req><DataInfo><Json>1</Json></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// 获取项目计划模板列表
        /// </summary>
        public static readonly string ProjectTempGetList = "<Req><DataInfo><Group>{0}</Group><Json>1</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取可以使用的项目计划模板列表
        /// </summary>
        public static readonly string ProjectTempGetUsableList = "<Req><DataInfo><Json>1</Json></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// 启动项目计划模板
        /// </summary>
        public static readonly string ProjectCreateFromTemplate = "<Req><DataInfo><TempPrjID>{0}</TempPrjID><Prj Type='{1}' Code='{2}' PMID='{3}' PMName='{4}' DTStart='{5}' DTDue='{6}'  IsPublic='{19}' Phase='{20}'  ImgFont='{7}' ImgColor='{8}' ClsID='{21}'><Name><![CDATA[{9}]]></Name><Desc><![CDATA[{10}]]></Desc><Tags>{18}</Tags><MemberList>{11}</MemberList><SupervisionUserList>{23}</SupervisionUserList><RoleList>{12}</RoleList><AttentList>{13}</AttentList></Prj><ObjAttr>{14}</ObjAttr><UnSelectedTask>{22}</UnSelectedTask></DataInfo><UserInfo Login='{15}' Name='{16}' SessionID='{17}' /></Req>";

        /// <summary>
        /// 启动项目计划模板--项目成员类型属性
        /// </summary>
        public static readonly string ProjectCreateFromTemplateMemberList = "<User Login='{0}' Name='{1}'><Note>{2}</Note></User>";

        /// <summary>
        /// 启动项目计划模板--角色列表节点
        /// </summary>
        public static readonly string ProjectCreateFromTemplateRoleList = "<Role Name='{0}'>{1}</Role>";

        /// <summary>
        /// 启动项目计划模板--角色列表--人节点
        /// </summary>
        public static readonly string ProjectCreateFromTemplateRoleListUser = "<User Login='{0}' Name='{1}' IsPRP='{2}' />";

        /// <summary>
        /// 启动项目计划模板--关注节点
        /// </summary>
        public static readonly string ProjectCreateFromTemplateAttenList = "<Em Type='{0}' ID='{1}' Name='{2}' />";

        /// <summary>
        /// 启动项目计划模板--扩展属性
        /// </summary>
        public static readonly string ProjectCreateFromTemplateObjAttr = "<{0}>{1}</{0}>";

        /// <summary>
        /// 获取延迟的任务列表
        /// </summary>
        public static readonly string Task_GetOverdueList = "<Req><DataInfo>[<SessionID>{0}</SessionID> <Page>{1}</Page>]<AppendWhere>{2}</AppendWhere><OrderBy>{3}</OrderBy><NumPerPage>{4}</NumPerPage><Json>{5}</Json></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /> </Req>";

        /// <summary>
        /// 计划审核
        /// </summary>
        public static readonly string ProjectPlanAudit = "<Req><DataInfo><ProjectID>{0}</ProjectID><Gant><![CDATA[{6}]]></Gant><AuditType>{5}</AuditType><StepList>{1}</StepList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Eight arguments: ProjectID {0}, StepList {1}, UserInfo {2}-{4}, AuditType {5}, then two
        /// raw slots {6}{7} placed directly inside DataInfo. Those slots fit the GantJson and
        /// ECOJson elements built from ProjectPlanAudit_GanttJSON and ProjectPlanAudit_ECOJson.
        /// StepList takes joined ProjectPlanAudit_Step fragments. Compared with ProjectPlanAudit,
        /// the Gant CDATA text is replaced by file-reference elements.
        /// </summary>
        public static readonly string ProjectPlanAudit_New = "<Req><DataInfo><ProjectID>{0}</ProjectID>{6}{7}<AuditType>{5}</AuditType><StepList>{1}</StepList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Refers to an uploaded file by FileID {0}, Size {1} and Server {2}, with FileName {3} in
        /// CDATA.
        /// </summary>
        public static readonly string ProjectPlanAudit_GanttJSON = "<GantJson FileID='{0}' Size='{1}' Server='{2}'  ><FileName><![CDATA[{3}]]></FileName></GantJson>";
        /// <summary>
        /// Same shape as the GantJson fragment, under the element name ECOJson.
        /// </summary>
        public static readonly string ProjectPlanAudit_ECOJson = "<ECOJson FileID='{0}' Size='{1}' Server='{2}'  ><FileName><![CDATA[{3}]]></FileName></ECOJson>";
        /// <summary>
        /// One audit step with Name {0}, Executor {1} and ExecutorName {2}. Several are joined into
        /// StepList {1} of ProjectPlanAudit or ProjectPlanAudit_New. Same text as
        /// Task_Delay_Audit_Step and Project_SetState_Step.
        /// </summary>
        public static readonly string ProjectPlanAudit_Step = "<Step Name='{0}' Executor='{1}' ExecutorName='{2}' />";

        /// <summary>
        /// 工作汇报--获取自定义汇报
        /// </summary>
        public static readonly string WorkReport_GetUserDef = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";
        
        /// <summary>
        /// 获取用户一日的任务和待办事项
        /// </summary>
        public static readonly string Project_GetUserEventList = "<Req><DataInfo><UserLogin>{0}</UserLogin><Date>{1}</Date><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 汇报类型定义
        /// </summary>
        public static readonly string WorkReport_SaveDef = "<Req><DataInfo><RepDef EmType='{0}' EmID='{1}' EmName='{2}' DayReport='{3}' WeekReport='{4}' MonthReport='{5}' ManHour='{6}' Audit='{7}'><Note><![CDATA[{8}]]></Note><CC>{9}</CC></RepDef></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// 用户参加的项目列表和当前项目状态
        /// </summary>
        public static readonly string Project_GetAnalysisList = "<Req> <DataInfo><SessionID>{0}</SessionID>  <Page>{1}</Page>   |<PrjName>{2}</PrjName><PrjType>{3}</PrjType><PrjRel>{4}</PrjRel><PrjState>{13}</PrjState><Progress>{5}</Progress><Tag>{6}</Tag><OrderBy>{7}</OrderBy><NumPerPage>{8}</NumPerPage><Json>{9}</Json>  </DataInfo>  <UserInfo Login='{10}' Name='{11}' SessionID='{12}' /> </Req>";

        /// <summary>
        /// Five arguments: ApplyID {0}, UserInfo {1}-{3}, and NGReason {4} in CDATA. The reason is
        /// last in the argument list though it precedes UserInfo in the text. The string starts
        /// with a space before &lt;Req&gt;.
        /// </summary>
        public static readonly string Task_Delay_Repeal = " <Req><DataInfo><ApplyID>{0}</ApplyID><NGReason><![CDATA[{4}]]></NGReason></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 项目阶段交付列表
        /// </summary>
        public static readonly string Project_PhaseDeliveryList = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><PrjID>{2}</PrjID><PhaseName>{3}</PhaseName><ShortName>{4}</ShortName><AttachName>{5}</AttachName><OrderBy>{6}</OrderBy><NumPerPage>{7}</NumPerPage><KeyFileOnly>{12}</KeyFileOnly><Json>{8}</Json></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";


        #endregion

        #region 任务计划管理

        /// <summary>
        /// 设置任务计划时间
        /// </summary>
        public static readonly string Task_SetDate = "<Req><DataInfo><TaskID>{0}</TaskID><StartDate>{1}</StartDate><DueDate>{2}</DueDate></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 设置任务计划相关人
        /// </summary>
        public static readonly string Task_SetRelPerson = "<Req><DataInfo><TaskID>{0}</TaskID><RelList>{1}</RelList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// One User element per related person, joined into RelList {1} of Task_SetRelPerson.
        /// </summary>
        public static readonly string Task_SetRelPersonU = "<User Login='{0}' Name='{1}' />";

        /// <summary>
        /// 设置任务计划审核人
        /// </summary>
        public static readonly string Task_SetAuditorSet = "<Req><DataInfo><TaskID>{0}</TaskID><AuditorSet><![CDATA[{1}]]></AuditorSet></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 设置任务交付物
        /// </summary>
        public static readonly string Task_SetOutFileDef = "<Req><DataInfo><TaskID>{0}</TaskID><OutFileDef><![CDATA[{1}]]></OutFileDef>/</DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";


        /// <summary>
        /// 刷新项目阶段分析
        /// </summary>
        public static readonly string Project_RefreshPhaseAnalysis = "<Req><DataInfo><PrjID>{0}</PrjID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// 设置任务计划紧急重要程度
        /// </summary>
        public static readonly string Task_SetUrgentImportance = "<Req><DataInfo><TaskID>{0}</TaskID><Quadrant>{1}</Quadrant></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 设置任务计划接收人
        /// </summary>
        public static readonly string Task_SetTakon = "<Req><DataInfo><TaskID>{0}</TaskID><Takeon>{1}</Takeon><TakeonName>{2}</TakeonName><TakeonRes>{6}</TakeonRes><TakeonResName>{7}</TakeonResName></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// 转发任务
        /// </summary>
        public static readonly string Task_Forward = "<Req><DataInfo><TaskID>{0}</TaskID><Takeon>{1}</Takeon><TakeonName>{2}</TakeonName><Cause>{3}</Cause></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";

        /// <summary>
        /// 批量转发任务
        /// </summary>
        public static readonly string Task_Batch_Forward = "<Req><DataInfo><TaskIDSet>{0}</TaskIDSet><Takeon>{1}</Takeon><TakeonName>{2}</TakeonName><Cause>{3}</Cause></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";


        #region 任务计划模板目录管理

        /// <summary>
        /// 获取任务计划模板组子目录
        /// </summary>
        public static readonly string TaskTempCatalogGetList = "<Req><DataInfo><ParentID>{0}</ParentID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 创建任务计划模板—目录
        /// </summary>
        public static readonly string TaskTempCatalogCreate = "<Req><DataInfo><ParentID>{0}</ParentID><InheritACE>{1}</InheritACE><Catalog Code='{2}' Order='{3}' HasAce='{4}'><Name>{5}</Name></Catalog></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// 修改任务计划模板—目录
        /// </summary>
        public static readonly string TaskTempCatalogUpdate = "<Req><DataInfo><CatalogID>{0}</CatalogID><Catalog Code='{1}' Order='{2}' HasAce='{3}' ><Name>{4}</Name></Catalog></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// 获取任务计划模板—目录信息
        /// </summary>
        public static readonly string TaskTempCatalogGetInfo = "<Req><DataInfo><CatalogID>{0}</CatalogID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 删除任务计划模板—目录
        /// </summary>
        public static readonly string TaskTempCatalogDelete = "<Req><DataInfo><CatalogID>{0}</CatalogID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 任务计划模板—目录重命名
        /// </summary>
        public static readonly string TaskTempCatalogRename = "<Req><DataInfo><CatalogID>{0}</CatalogID><CatalogName>{1}</CatalogName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 设置模板—目录排序号
        /// </summary>
        public static readonly string TaskTempCatalogSetOrder = "<Req><DataInfo><CatalogID>{0}</CatalogID><Order>{1}</Order></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 维护模板—目录->移动目录至新文件
        /// </summary>
        public static readonly string TaskTempCatalogMove = "<Req><DataInfo><CatalogID>{0}</CatalogID><ParentID>{1}</ParentID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 维护模板—目录->检查是否存在
        /// </summary>
        public static readonly string TaskTempCatalogExist = "<Req><DataInfo><ParentID>{0}</ParentID><CatalogName>{1}</CatalogName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 获取模板—目录中子目录的数量
        /// </summary>
        public static readonly string TaskTempCatalogGetSubCount = "<Req><DataInfo><CatalogID>{0}</CatalogID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        #endregion

        /// <summary>
        /// 创建任务计划原来JSON格式
        /// </summary>
        public static readonly string Task_Create = "<Req><DataInfo><PrjID>{0}</PrjID><ParentID>{1}</ParentID><Task ID='{39}' Type='{2}' IsMilestone='{3}' Quadrant='{4}' RemindStyleID='{5}' Takeon='{6}' TakeonName='{7}' TakeonRes='{45}' TakeonResName='{46}'   TakeonRole='{8}' PlanStart='{9}' PlanDue='{10}' WorkUnit='{11}' PlanWH='{12}' PhaseCode='{13}' PhaseName='{14}' Checker='{15}' CheckerName='{16}' Pic='{17}' PicName='{18}' TaskClsName='{19}' FromType='{20}' FromObjID='{21}' GptID='{22}' PreTID='{23}' ActType='{38}' ShowPTaskPath='{40}' StartRemindStyleID='{41}'  DueType='{42}' PutOffDay='{43}' PicRole='{44}'   TaskClsID='{47}' ><Name><![CDATA[{24}]]></Name><Desc><![CDATA[{25}]]></Desc><ExtData>{37}</ExtData><FilePath><![CDATA[{26}]]></FilePath><Tag>{27}</Tag><Note><![CDATA[{28}]]></Note><CheckItem>{29}</CheckItem><AuditorSet>{30}</AuditorSet><OutputFileDef><![CDATA[{31}]]></OutputFileDef><RelList>{32}</RelList><AttachList>{33}</AttachList></Task></DataInfo><UserInfo Login='{34}' Name='{35}' SessionID='{36}' /></Req>";

        /// <summary>
        /// Forty arguments, {0}-{39}. Compared with Task_Create it has no ID, TakeonRes,
        /// TakeonResName or later attributes, and its {19} fills a Category attribute where
        /// Task_Create has TaskClsName. ExtData {37} and ActType {38} come after the UserInfo slots
        /// {34}-{36}, and ShowPTaskPath is {39}. RelList {32} and AttachList {33} take joined
        /// RelList and AttachList fragments.
        /// </summary>
        public static readonly string Task_CreateEx = "<Req><DataInfo><PrjID>{0}</PrjID><ParentID>{1}</ParentID><Task Type='{2}' IsMilestone='{3}' Quadrant='{4}' RemindStyleID='{5}' Takeon='{6}' TakeonName='{7}' TakeonRole='{8}' PlanStart='{9}' PlanDue='{10}' WorkUnit='{11}' PlanWH='{12}' PhaseCode='{13}' PhaseName='{14}' Checker='{15}' CheckerName='{16}' Pic='{17}' PicName='{18}' Category='{19}' FromType='{20}' FromObjID='{21}' GptID='{22}' PreTID='{23}' ActType='{38}' ShowPTaskPath='{39}'><Name><![CDATA[{24}]]></Name><Desc><![CDATA[{25}]]></Desc><ExtData>{37}</ExtData><FilePath><![CDATA[{26}]]></FilePath><Tag>{27}</Tag><Note><![CDATA[{28}]]></Note><CheckItem>{29}</CheckItem><AuditorSet>{30}</AuditorSet><OutputFileDef><![CDATA[{31}]]></OutputFileDef><RelList>{32}</RelList><AttachList>{33}</AttachList></Task></DataInfo><UserInfo Login='{34}' Name='{35}' SessionID='{36}' /></Req>";
        /// <summary>
        /// Forty-four arguments, {0}-{43}. TaskID is {0}, and the Task attributes follow in a
        /// different order than in Task_Create, with ActType {5}, PhaseName {6} and TakeonRes
        /// {10}-{11}. ShowPTaskPath {39}, PicRole {40}, StartRemindStyleID {41}, DueType {42} and
        /// PutOffDay {43} come after the UserInfo slots {36}-{38}. The space before '=' in
        /// StartRemindStyleID is allowed by XML.
        /// </summary>
        public static readonly string Task_Update = "<Req><DataInfo><TaskID>{0}</TaskID><Task  Type='{1}' IsMilestone='{2}' Quadrant='{3}' RemindStyleID='{4}' ActType='{5}' PhaseName='{6}' Takeon='{7}' TakeonName='{8}' TakeonRole='{9}' TakeonRes='{10}' TakeonResName='{11}' PlanStart='{12}' PlanDue='{13}' WorkUnit='{14}' PlanWH='{15}' Checker='{16}' CheckerName='{17}' Pic='{18}' PicName='{19}' Category='{20}' FromType='{21}' FromObjID='{22}' GptID='{23}' PreTID='{24}' ShowPTaskPath='{39}' PicRole='{40}'  StartRemindStyleID ='{41}' DueType='{42}' PutOffDay='{43}'><Name><![CDATA[{25}]]></Name><Desc><![CDATA[{26}]]></Desc><ExtData>{27}</ExtData><FilePath><![CDATA[{28}]]></FilePath><Tag>{29}</Tag><Note><![CDATA[{30}]]></Note><CheckItem>{31}</CheckItem><AuditorSet>{32}</AuditorSet><OutputFileDef><![CDATA[{33}]]></OutputFileDef><RelList>{34}</RelList><AttachList>{35}</AttachList></Task></DataInfo><UserInfo Login='{36}' Name='{37}' SessionID='{38}' /></Req>";

        /// <summary>
        /// One User element per related person. Joined results fill the RelList slot of
        /// Task_Create, Task_CreateEx, Task_Update or Task_CreateIteration.
        /// </summary>
        public static readonly string RelList = "<User Login='{0}' Name='{1}' />";
        /// <summary>
        /// One attachment with eleven arguments. ClsID, ObjID, Version, FileServer, FileID,
        /// FileSize, IsOut, LinkType, Effect and Invalid take {0}-{9} as attributes, and DispName
        /// {10} is plain text. Joined fragments fill the AttachList slot of the task templates.
        /// </summary>
        public static readonly string AttachList = "<Attach ClsID='{0}' ObjID='{1}' Version='{2}' FileServer='{3}' FileID='{4}' FileSize='{5}' IsOut='{6}' LinkType='{7}' Effect='{8}' Invalid='{9}'><DispName>{10}</DispName></Attach>";

        /// <summary>
        /// 任务延长提交
        /// </summary>
        public static readonly string Task_delyapply = "<Req><DataInfo><Json>{0}</Json><DelayType>{1}</DelayType><Reason><![CDATA[{2}]]></Reason>{3}</DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";
        /// <summary>
        /// One Task element per task being extended, with ID {0}, NewDue {1} and NewStart {2};
        /// NewDue comes before NewStart. Joined fragments are inserted raw as {3} of
        /// Task_delyapply, directly inside DataInfo after Reason.
        /// </summary>
        public static readonly string Task_delyapply_t = "<Task ID='{0}' NewDue='{1}' NewStart='{2}' />";

        /// <summary>
        /// 提交任务
        /// </summary>
        public static readonly string Task_submit = "<Req><DataInfo><TaskID>{0}</TaskID><AuditorList>{1}</AuditorList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// One User element per auditor, joined into AuditorList {1} of Task_submit.
        /// </summary>
        public static readonly string Task_submit_user = "<User Login='{0}' Name='{1}' />";

        /// <summary>
        /// 创建迭代任务计划
        /// </summary>
        public static readonly string Task_CreateIteration = "<Req><DataInfo><SourceTaskID>{0}</SourceTaskID><Task Type='{1}' IsMilestone='{2}' Quadrant='{3}' RemindStyleID='{4}' ActType='{5}' PhaseName='{6}' Takeon='{7}' TakeonName='{8}' TakeonRole='{9}' TakeonRes='{10}' TakeonResName='{11}' PlanStart='{12}' PlanDue='{13}' WorkUnit='{14}' PlanWH='{15}' Checker='{16}' CheckerName='{17}' Pic='{18}' PicName='{19}' Category='{20}' FromType='{21}' FromObjID='{22}' GptID='{23}' PreTID='{24}' ShowPTaskPath='{39}' DueType='{40}' PutOffDay='{41}'  StartRemindStyleID ='{42}' TaskClsID='{43}' TaskClsName='{44}'><Name><![CDATA[{25}]]></Name><Desc><![CDATA[{26}]]></Desc><ExtData>{27}</ExtData> <FilePath><![CDATA[{28}]]></FilePath><Tag>{29}</Tag><Note><![CDATA[{30}]]></Note> <CheckItem>{31}</CheckItem> <AuditorSet>{32}</AuditorSet><OutputFileDef><![CDATA[{33}]]></OutputFileDef><RelList>{34}</RelList><AttachList>{35}</AttachList></Task></DataInfo><UserInfo Login='{36}' Name='{37}' SessionID='{38}' /></Req>";

        /// <summary>
        /// 设置任务计划基本信息
        /// </summary>
        public static readonly string Task_SetDateFromGant = "<Req><DataInfo><NotUpdateDayTime>{22}</NotUpdateDayTime><Task StateName='{23}' ID='{0}' Type='{1}' PrjID='{2}' PlanStart='{3}' PlanDue='{4}' IsMilestone='{5}' Period='{6}' GptID='{7}' Takeon='{8}' TakeonName='{9}' TakeonRole='{10}' Pic='{11}' PicName='{12}' PicRole='{13}' PreTID='{14}' ParentTaskID='{21}'  TakeonResID='{25}' TakeonResName='{26}' TaskClsID='{27}' TaskClsName='{28}'><Name><![CDATA[{15}]]></Name><FilePath><![CDATA[{16}]]></FilePath><AuditorSet>{17}</AuditorSet><RelList>{24}</RelList></Task></DataInfo><UserInfo Login='{18}' Name='{19}' SessionID='{20}' /> </Req>";

        /// <summary>
        /// 设置任务计划属性
        /// </summary>
        public static readonly string Task_SetAttr = "<Req><DataInfo><TaskID>{0}</TaskID><AttrSet>{1}</AttrSet></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";
        /// <summary>
        /// One Attr element per attribute, with Name {0} and value {1}, joined into AttrSet {1} of
        /// Task_SetAttr. The value is plain text, not CDATA.
        /// </summary>
        public static readonly string Task_SetAttr_Attr = "<Attr Name='{0}'>{1}</Attr>";

        #region 任务计划模板

		#region 目录权限


		/// <summary>
		/// 获取模板目录权限
		/// </summary>
		public static readonly string TaskTempCatalogGetAce = "<Req><DataInfo><CatalogID>{0}</CatalogID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 设置模板目录权限
        /// </summary>
        public static readonly string TaskTempCatalogSetAce = "<Req><DataInfo><CatalogID>{0}</CatalogID><IsOverlay>{1}</IsOverlay><AceList>{2}</AceList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// One Em entry per grantee, with Type, ID, Name and Purview {0}-{3}. Joined entries fill
        /// AceList {2} of TaskTempCatalogSetAce, TaskTempCatalogAddAce and
        /// TaskTempCatalogRemoveAce. Those three bodies are identical, and each takes IsOverlay as
        /// {1}.
        /// </summary>
        public static readonly string emAce = "<Em Type='{0}' ID='{1}' Name='{2}' Purview='{3}' />";

       /// <summary>
        /// 增加模板目录权限
        /// </summary>
        public static readonly string TaskTempCatalogAddAce = "<Req><DataInfo><CatalogID>{0}</CatalogID><IsOverlay>{1}</IsOverlay><AceList>{2}</AceList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

		/// <summary>
        /// 移除模板目录权限
        /// </summary>
        public static readonly string TaskTempCatalogRemoveAce = "<Req><DataInfo><CatalogID>{0}</CatalogID><IsOverlay>{1}</IsOverlay><AceList>{2}</AceList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
		#endregion
		#endregion

		#region 任务计划进度计算
		/// <summary>
        /// 获取例外设定
        /// </summary>
		public static readonly string ShopCalendar_GetException2 = "<Req><DataInfo><UserLogin>{0}</UserLogin><Year>{1}</Year><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 自动计算截止日期
        /// </summary>
        public static readonly string ShopCalendar_GetDueWorkDate = "<Req><DataInfo><UserLogin>{0}</UserLogin><StartDate>{1}</StartDate><WorkPeriod>{2}</WorkPeriod></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

		/// <summary>
		/// 自动计算工期
		/// </summary>
		public static readonly string ShopCalendar_GetWorkPeriod = "<Req><DataInfo><UserLogin>{0}</UserLogin><StartDate>{1}</StartDate><EndDate>{2}</EndDate></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

		#endregion
		
		#region 任务计划提前提醒

		/// <summary>
		/// 设置任务提醒
		/// </summary>
		public static readonly string Task_SetRemind = "<Req><DataInfo><TaskID>{0}</TaskID><TimePointType>{1}</TimePointType><RemindStyleID>{2}</RemindStyleID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// 获取任务提醒方式列表
        /// </summary>
        public static readonly string RemindStyleGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";
		#endregion

		/// <summary>
		/// 获取任务计划信息
		/// </summary>
        public static readonly string Task_GetInfo = "<Req><DataInfo><TaskID>{0}</TaskID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 获取任务交付列表
        /// </summary>
        public static readonly string Task_Attach_GetList = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><TaskID>{2}</TaskID><TaskCode>{3}</TaskCode><AttachName>{4}</AttachName><IncludeSubTask>{5}</IncludeSubTask><OutType>{6}</OutType><OrderBy>{7}</OrderBy><NumPerPage>{8}</NumPerPage><Json>{9}</Json></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /> </Req>";

		/// <summary>
		/// 任务日志之讨论列表
		/// </summary>
        public static readonly string Task_Log_GetDiscList = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><TaskID>{2}</TaskID><IsAsc>{8}</IsAsc><NumPerPage>{3}</NumPerPage><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

		/// <summary>
		/// 任务日志之动态列表
		/// </summary>
        public static readonly string Task_Log_GetDynamicList = "<Req><DataInfo><TaskID>{0}</TaskID><IsAsc>{1}</IsAsc><Json>{2}</Json> </DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

		/// <summary>
		/// 获取任务迭代列表
		/// </summary>
        public static readonly string Task_GetIterationList = "<Req><DataInfo><TaskID>{0}</TaskID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 获取任务扩展信息
        /// </summary>
        public static readonly string PrjEvent_GetInfo = "<Req><DataInfo><EventID>{0}</EventID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 任务日志--通过or否决
        /// </summary>
        public static readonly string Task_Close = "<Req><DataInfo><TaskID>{0}</TaskID><IsFinish>{1}</IsFinish><Cause>{2}</Cause></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

		/// <summary>
		/// 任务日志--设置扩展属性
		/// </summary>
        public static readonly string PrjEvent_SetExtAttr = "<Req><DataInfo><EventID>{0}</EventID><BaseAttr>{1}</BaseAttr> <ExtAttr>{2}</ExtAttr></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// One Attr element per extension field, keyed by Field {0} with Type {1} and value {2}.
        /// Joined fragments fill ExtAttr {2} of PrjEvent_SetExtAttr. Same text as
        /// PrjEvent_Create_ExtAttr.
        /// </summary>
        public static readonly string PrjEvent_SetExtAttr_Attr = "<Attr Field='{0}' Type='{1}'>{2}</Attr>";

        /// <summary>
        /// One Attr element per base attribute, keyed by Name rather than Field, joined into
        /// BaseAttr {1} of PrjEvent_SetExtAttr. The leading space only adds whitespace between
        /// joined fragments.
        /// </summary>
        public static readonly string PrjEvent_SetBsAttr_Attr = " <Attr Name='{0}'>{1}</Attr>";

		/// <summary>
		/// 项目版本管理--版本列表
		/// </summary>
        public static readonly string Project_Ver_GetList = "<Req><DataInfo><PrjID>{0}</PrjID><IncludeSharing>{1}</IncludeSharing><StatusType>{2}</StatusType><IgnoreDue>{3}</IgnoreDue><Json>{4}</Json> </DataInfo> <UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> </Req>";
		
		/// <summary>
		/// 项目版本管理--创建版本
		/// </summary>
        public static readonly string Project_Ver_Create = "<Req><DataInfo><PrjID>{0}</PrjID><Ver Name='{1}' SharingType='{2}' Status='{3}' DueDate='{4}'><Desc><![CDATA[{5}]]></Desc></Ver></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

		/// <summary>
		/// 项目版本管理--修改版本
		/// </summary>
        public static readonly string Project_Ver_Update = "<Req><DataInfo><PrjID>{0}</PrjID><VerID>{1}</VerID><Ver Name='{2}' SharingType='{3}' Status='{4}' DueDate='{5}'><Desc><![CDATA[{6}]]></Desc></Ver></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

		/// <summary>
		/// 项目版本管理--获取版本信息
		/// </summary>
        public static readonly string Project_Ver_GetInfo = "<Req><DataInfo><PrjID>strPrjID</PrjID><VerID>strVerID</VerID><Json>bJson</Json></DataInfo><UserInfo Login='' Name='' SessionID='' /></Req>";
		
		/// <summary>
		/// 项目版本管理--删除版本
		/// </summary>
        public static readonly string Project_Ver_Delete = "<Req><DataInfo><PrjID>{0}</PrjID><VerID>{1}</VerID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
		
		/// <summary>
		/// 项目版本管理--设置状态
		/// </summary>
        public static readonly string Project_Ver_SetStatus = "<Req><DataInfo><PrjID>strPrjID</PrjID><VerID>strVerID</VerID><Status>nStatus</Status></DataInfo><UserInfo Login='' Name='' SessionID='' /></Req>";
		
		/// <summary>
		/// 项目版本管理--设置服役截止日期
		/// </summary>
        public static readonly string Project_Ver_SetDueDate = "<Req><DataInfo><PrjID>strPrjID</PrjID><VerID>strVerID</VerID><DueDate>strDueDate</DueDate></DataInfo><UserInfo Login='' Name='' SessionID='' /></Req>";


		/// <summary>
		/// 增加监督成员
		/// </summary>
        public static readonly string Project_Supervision_Add = "<Req>  <DataInfo><PrjID>{0}</PrjID><UserLogin>{1}</UserLogin><UserName>{2}</UserName><Type>{3}</Type>  </DataInfo>  <UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";

		/// <summary>
		/// 监督成员移除
		/// </summary>
        public static readonly string Project_Supervision_Remove = "<Req><DataInfo><PrjID>{0}</PrjID><UserLogin>{1}</UserLogin><Type>{2}</Type></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";


		/// <summary>
		/// 添加项目成员
		/// </summary>
        public static readonly string Project_Member_Add = "<Req><DataInfo><PrjID>{0}</PrjID><MemberList>{1}</MemberList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";
        /// <summary>
        /// One User element per new member, with Login, Name and MemberType {0}-{2} and Note {3}.
        /// Joined fragments fill MemberList {1} of Project_Member_Add.
        /// </summary>
        public static readonly string Project_Member_Add_User = "<User Login='{0}' Name='{1}' MemberType='{2}'> <Note>{3}</Note></User>";
 

		/// <summary>
		/// 新建任务日志
		/// </summary>
        public static readonly string Task_Log_Add = "<Req><DataInfo><TaskID>{0}</TaskID><OpType>{1}</OpType><Content><![CDATA[{2}]]></Content></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

		/// <summary>
		/// 设置任务为工作包
		/// </summary>
        public static readonly string Task_SetAsWorkPack = "<Req><DataInfo><TaskID>{0}</TaskID><IsWorkPack>{1}</IsWorkPack>  </DataInfo>  <UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

		#region 项目类型管理
		/// <summary>
		/// 获取项目类型列表
		/// </summary>
		public static readonly string ProjectType_GetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

		/// <summary>
		/// 获取项目类型属性
		/// </summary>
        public static readonly string ProjectTypeGetInfo = "<Req><DataInfo><PrjType>{0}</PrjType><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        #endregion


        #region 项目审核管理

        /// <summary>
        /// 获取项目审核
        /// </summary>
        public static readonly string ProjectAudit_Get = "<Req>"
                                                         + "  <DataInfo><PrjID>{0}</PrjID><Json>{1}</Json>  </DataInfo>"
                                                         + "  <UserInfo Login='{2}' Name='{3}' SessionID='{4}' />"
                                                         + " </Req>";

        /// <summary>
        /// 设置项目审核
        /// </summary>
        public static readonly string ProjectAudit_Set = "<Req>"
                                                         + "  <DataInfo>{0}  </DataInfo>"
                                                         + "\t  <UserInfo Login='{1}' Name='{2}' SessionID='{3}' />"
                                                         + " </Req>";

        /// <summary>
        /// One PrjAudit element per project, with PrjID {0}, AuditType {1} and a raw slot {2} for
        /// joined ProjectAudit_Set_Step fragments. The joined PrjAudit elements become {0} of
        /// ProjectAudit_Set, directly inside DataInfo.
        /// </summary>
        public static readonly string ProjectAudit_Set_PrjAudit = "<PrjAudit PrjID='{0}' AuditType='{1}'>{2}</PrjAudit>";
        /// <summary>
        /// One audit step with Name, AuditorID, AuditorName and AuditorType {0}-{3}. The
        /// Executor-based Step fragments elsewhere use different attribute names for the same role.
        /// </summary>
        public static readonly string ProjectAudit_Set_Step = "<Step Name='{0}' AuditorID='{1}'  AuditorName='{2}' AuditorType='{3}'/>";
        #endregion

        #region 项目

        /// <summary>
        /// Six arguments: PrjID {0}, AuditType {1}, Json {2}, UserInfo {3}-{5}.
        /// </summary>
        public static readonly string Project_GetAuditorList = "<Req><DataInfo><PrjID>{0}</PrjID><AuditType>{1}</AuditType><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// Seven arguments: PrjID {0}, InfoMode {1}, Json {2}, UserInfo {3}-{5}, and GetAnalysis
        /// {6}. GetAnalysis is last in the argument list though second in the text.
        /// </summary>
        public static readonly string Project_GetInfo = "<Req><DataInfo><PrjID>{0}</PrjID> <GetAnalysis>{6}</GetAnalysis><InfoMode>{1}</InfoMode><Json>{2}</Json>  </DataInfo>  <UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// Five arguments. {1} is inserted raw directly inside DataInfo and takes joined
        /// Project_Info_Update_Attr fragments.
        /// </summary>
        public static readonly string Project_Info_Update = "<Req><DataInfo><PrjID>{0}</PrjID>{1}</DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";
        /// <summary>
        /// One Attr element per changed project field, with Name {0} and the value {1} in CDATA.
        /// The value may contain markup characters but not "]]&gt;".
        /// </summary>
        public static readonly string Project_Info_Update_Attr = "<Attr Name='{0}'><![CDATA[{1}]]></Attr>";

        /// <summary>
        /// 移除项目成员
        /// </summary>
        public static readonly string Project_Member_Remove = "<Req>"
                                                              + " <DataInfo>"
                                                              + "  <UserLogin>{0}</UserLogin>"
                                                              + "  <PrjID>{1}</PrjID>"
                                                              + "  <ReplaceUserLogin>{2}</ReplaceUserLogin>"
                                                              + "  <ReplaceUserName>{3}</ReplaceUserName>"
                                                              + " </DataInfo>"
                                                              + " <UserInfo Login='{4}' Name='{5}' SessionID='{6}' />"
                                                              + "</Req> ";

        /// <summary>
        /// 设置项目成员类型
        /// </summary>
        public static readonly string Project_Member_SetType = "<Req>"
                                                               + "  <DataInfo><PrjID>{0}</PrjID><MemberID>{1}</MemberID><MemberType>{2}</MemberType>  </DataInfo>"
                                                               + "  <UserInfo Login='{3}' Name='{4}' SessionID='{5}' />"
                                                               + " </Req>";


        /// <summary>
        /// 项目角色管理--角色列表
        /// </summary>
        public static readonly string Project_Role_GetList = "<Req>"
                                                             + "<DataInfo><PrjID>{0}</PrjID><Json>{1}</Json></DataInfo>"
                                                             + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' />"
                                                             + " </Req>";

        /// <summary>
        /// 项目角色管理--添加角色
        /// </summary>
        public static readonly string Project_Role_Add = "<Req>"
                                                         + "<DataInfo><PrjID>{0}</PrjID><RoleName>{1}</RoleName></DataInfo>"
                                                         + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' />"
                                                         + " </Req>";

        /// <summary>
        /// 项目角色管理--移除角色
        /// </summary>
        public static readonly string Project_Role_Remove = "<Req>"
                                                            + "<DataInfo><PrjID>{0}</PrjID><RoleID>{1}</RoleID> <RoleName>{2}</RoleName></DataInfo>"
                                                            + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' />"
                                                            + " </Req>";

        /// <summary>
        /// 项目角色管理--重命名
        /// </summary>
        public static readonly string Project_Role_Rename = "<Req>"
                                                            + "<DataInfo><PrjID>{0}</PrjID><RoleID>{1}</RoleID> <RoleName>{2}</RoleName><NewName>{3}</NewName></DataInfo>"
                                                            + "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' />"
                                                            + " </Req>";

        /// <summary>
        /// 项目角色管理--获取角色成员列表
        /// </summary>
        public static readonly string Project_Role_GetMemberList = "<Req>"
                                                                   + "<DataInfo><PrjID>{0}</PrjID><RoleID>{1}</RoleID> <RoleName>{3}</RoleName><Json>{4}</Json></DataInfo>"
                                                                   + "<UserInfo Login='{5}' Name='{6}' SessionID='{7}' />"
                                                                   + " </Req>";

        /// <summary>
        /// 项目角色管理--添加角色成员
        /// </summary>
        public static readonly string Project_Role_AddMember = "<Req>"
                                                               + "<DataInfo><PrjID>{0}</PrjID><RoleID>{1}</RoleID> <RoleName>{2}</RoleName><MemberList>{3}</MemberList></DataInfo>"
                                                               + "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' />"
                                                               + " </Req>";
        /// <summary>
        /// One User element per role member, with Login {0}, Name {1} and IsPRP {2}. Joined
        /// fragments fill MemberList {3} of Project_Role_AddMember.
        /// </summary>
        public static readonly string Project_Role_AddMember_User = "<User Login='{0}' Name='{1}' IsPRP='{2}'/>";
        
        /// <summary>
        /// 项目角色管理--移除角色成员
        /// </summary>
        public static readonly string Project_Role_RemoveMember = "<Req>"
                                                                  + "<DataInfo><PrjID>{0}</PrjID><RoleID>{1}</RoleID> <RoleName>{2}</RoleName><UserLogin>{3}</UserLogin></DataInfo>"
                                                                  + "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' />"
                                                                  + " </Req>";

        #endregion

        #region 任务延期申请

        /// <summary>
        /// 提交延期申请
        /// </summary>
        public static readonly string Task_Delay_Submit = "<Req>"
                                                          + "<DataInfo><DelayID>{0}</DelayID><Note><![CDATA[{4}]]></Note></DataInfo>"
                                                          + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}'/> </Req>";

        /// <summary>
        /// 驳回延期申请
        /// </summary>
        public static readonly string Task_Delay_Goback = "<Req>"
                                                          + "<DataInfo><DelayID>{0}</DelayID><Note><![CDATA[{4}]]></Note></DataInfo>"
                                                          + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}'/> </Req>";

        /// <summary>
        /// 申请
        /// </summary>
        public static readonly string Task_Delay_Apply = "<Req>"
                                                         + "<DataInfo><Json>{0}</Json><DelayType>{1}</DelayType><Reason><![CDATA[{2}]]></Reason><NeedDCheck>{12}</NeedDCheck><Task ID='{3}' NewDue='{4}' NewStart='{5}' /><RelatedEvent>{6}</RelatedEvent><Responsibility>{7}</Responsibility><AttachFile>{11}</AttachFile></DataInfo>"
                                                         + "<UserInfo Login='{8}' Name='{9}' SessionID='{10}'/> </Req>";
        /// <summary>
        /// Fragment for Task_Delay_Apply, whose RelatedEvent {6}, Responsibility {7} and AttachFile
        /// {11} slots all take raw XML. It builds one ET element with Code {0}, ID {1}, Type {2}
        /// and CDATA text {3}.
        /// </summary>
        public static readonly string Task_Delay_Apply_ET = "<ET Code='{0}' ID='{1}' Type='{2}'><![CDATA[{3}]]></ET>";

        /// <summary>
        /// One DP element with Name, AuditorType, AuditorID and AuditorName {0}-{3}. The space
        /// before '=' after AuditorID is allowed by XML.
        /// </summary>
        public static readonly string Task_Delay_Apply_DP = "<DP Name='{0}' AuditorType='{1}' AuditorID ='{2}' AuditorName='{3}' />";
        /// <summary>
        /// One Attach element for an uploaded file, with FileServer, FileID and FileSize {0}-{2}
        /// and FileName {3} in CDATA. The spaces before the element and before its closing tag come
        /// through as whitespace.
        /// </summary>
        public static readonly string Task_Delay_Apply_UPFile = " <Attach FileServer='{0}' FileID='{1}' FileSize='{2}'><FileName><![CDATA[{3}]]></FileName> </Attach>";

        /// <summary>
        /// 修改
        /// </summary>
        public static readonly string Task_Delay_Update = " <Req> <DataInfo><Json>{0}</Json><Delay ID='{1}' PrjID='{2}'  NewStart='{3}'  NewDue='{4}'><Reason><![CDATA[{5}]]></Reason><DelayType>{11}</DelayType></Delay><NeedDCheck>{13}</NeedDCheck><RelatedEvent>{6}</RelatedEvent><Responsibility>{7}</Responsibility><AttachFile>{12}</AttachFile></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /> </Req>";
        
        /// <summary>
        /// 审核
        /// </summary>
        public static readonly string Task_Delay_Audit = "<Req>"
                                                         + "<DataInfo><Json>{0}</Json><DelayID>{1}</DelayID ><StepList>{5}</StepList></DataInfo>"
                                                         + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";
        /// <summary>
        /// One step with Name, Executor and ExecutorName, joined into StepList {5} of
        /// Task_Delay_Audit. StepList is that template's last argument, after the UserInfo slots
        /// {2}-{4}.
        /// </summary>
        public static readonly string Task_Delay_Audit_Step = "<Step Name='{0}' Executor='{1}' ExecutorName='{2}' />";

        /// <summary>
        /// 明细
        /// </summary>
        public static readonly string Task_Delay_GetInfo = "<Req>"
                                                           + "<DataInfo><Json>{0}</Json><DelayID>{1}</DelayID></DataInfo>"
                                                           + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";
        #endregion

        #region 项目变更管理

        /// <summary>
        /// 获取ECO列表
        /// </summary>
        public static readonly string Project_ECO_GetList = "<Req>"
                                                            + "<DataInfo><PrjID>{0}</PrjID><Json>{1}</Json></DataInfo>"
                                                            + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 保存ECO
        /// </summary>
        public static readonly string Project_ECO_Save = "<Req>"
                                                         + "<DataInfo><PrjID>{0}</PrjID><ECO TaskID='{1}' NewPeriod='{2}' NewPlanStart='{3}' NewPlanDue='{4}' EcoType='{5}'  TakeOnID='{6}' TakeOnName='{7}' PIC='{8}' PICName='{9}'  ResID='{16}'  ResName='{17}'><PreTaskID><![CDATA[{10}]]></PreTaskID><AuditSet>{11}</AuditSet><RelPerson>{12}</RelPerson></ECO></DataInfo>"
                                                         + "<UserInfo Login='{13}' Name='{14}' SessionID='{15}' /> </Req>";

        #endregion

        #region 项目状态管理
        /// <summary>
        /// 设置项目状态
        /// </summary>
        public static readonly string Project_SetState = "<Req>"
                                                         + "<DataInfo><PrjID>{0}</PrjID><State>{1}</State><Reason>{2}</Reason><StepList>{3}</StepList></DataInfo>"
                                                         + "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";
        /// <summary>
        /// One step with Name, Executor and ExecutorName, joined into StepList {3} of
        /// Project_SetState.
        /// </summary>
        public static readonly string Project_SetState_Step = "<Step Name='{0}' Executor='{1}' ExecutorName='{2}' />";
        /// <summary>
        /// Four arguments: Json {0} and UserInfo {1}-{3}.
        /// </summary>
        public static readonly string PrjEventStatusGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        #endregion

        #region 员工管理

        /// <summary>
        /// 获取员工任务统计
        /// </summary>
        public static readonly string User_GetRelation_WorkNum = "<Req>"
                                                                 + "<DataInfo><Json>{0}</Json><UserLogin>{1}</UserLogin><PrjID>{2}</PrjID></DataInfo>"
                                                                 + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";
        #endregion

        #region 项目计划信息

        /// <summary>
        /// 获取项目计划模板信息
        /// </summary>
        public static readonly string ProjectTemp_GetInfo = "<Req>"
                                                            + "<DataInfo><PrjTempID>{0}</PrjTempID><Json>{1}</Json></DataInfo>"
                                                            + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        #endregion

        #region 任务状态管理

        /// <summary>
        /// 设置任务状态
        /// </summary>
        public static readonly string Task_SetState = "<Req>"
                                                      + "<DataInfo><TaskID>{0}</TaskID><State>{1}</State><Note><![CDATA[{2}]]></Note></DataInfo>"
                                                      + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        #endregion

        #region 项目视图管理


        /// <summary>
        /// 获取用户项目视图列表
        /// </summary>
        public static readonly string ProjectView_GetList = "<Req><DataInfo><Type>{0}</Type><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 获取表格样式
        /// </summary>
        public static string Class_GridStyle_GetList => "<Req><DataInfo><ClassID>{0}</ClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        /// <summary>
        /// 添加表格样式
        /// </summary>
        public static string Class_GridStyle_Add => "<Req><DataInfo><ClassID>{0}</ClassID><GridStyle IsDefault='{1}'><Name>{2}</Name><StyleDef>{3}</StyleDef></GridStyle></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' />" + Auth() + "</Req>";

        /// <summary>
        /// 修改表格样式
        /// </summary>
        public static string Class_GridStyle_Update => "<Req><DataInfo><ClassID>{0}</ClassID><StyleName>{1}</StyleName><GridStyle IsDefault='{2}'><Name>{3}</Name><StyleDef>{4}</StyleDef></GridStyle></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' />" + Auth() + "</Req>";

        /// <summary>
        /// 删除表格样式
        /// </summary>
        public static string Class_GridStyle_Delete => "<Req><DataInfo><ClassID>{0}</ClassID><StyleName>{1}</StyleName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' />" + Auth() + "</Req>";

        /// <summary>
		/// 获取指定样式
		/// </summary>
        public static string Class_GridStyle_GetInfo => "<Req><DataInfo><ClassID>{0}</ClassID><StyleName>{1}</StyleName><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";

        /// <summary>
        /// 获取用户表格默认样式
        /// </summary>
        public static string Class_GridStyle_GetDefaultInfo => "<Req><DataInfo><ClassID>{0}</ClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' />" + Auth() + "</Req>";

        /// <summary>
        /// 项目信息维护--设置扩展属性
        /// </summary>
        public static string Project_ExtDataUpdate => "<Req><DataInfo><PrjID>{0}</PrjID><ObjAttr>{1}</ObjAttr></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> " + Auth() + "</Req>";

        /// <summary>
		/// 项目信息维护--设置扩展属性
		/// <para>{0}.XML标签名</para>
		/// <para>{1}.XML标签值</para>
		/// </summary>
		public static readonly string Project_ExtDataUpdateObjAttr = "<{0}><![CDATA[{1}]]></{0}>";

		/// <summary>
        /// 获取对象指定分组内容
        /// </summary>
        public static readonly string Comm_GetTabGroupInfo = "<Req><DataInfo><TabName>{0}</TabName><FieldList>{1}</FieldList><FilterWhere><![CDATA[{2}]]></FilterWhere><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// 获取项目视图表格表样式
        /// </summary>
        public static readonly string ProjectView_GetGridStyle = "<Req>"
                                                                 + "<DataInfo><PrjViewID>{0}</PrjViewID><GridType>{1}</GridType></DataInfo>"
                                                                 + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 设置项目视图表格表样式
        /// </summary>
        public static readonly string ProjectView_SetGridStyle = "<Req>"
                                                                 + "<DataInfo><PrjViewID>{0}</PrjViewID><GridType>{1}</GridType><GridStyle><![CDATA[{2}]]></GridStyle></DataInfo>"
                                                                 + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// 项目任务-按部门
        /// </summary>
        public static readonly string RespDep_Get = "<Req>"
                                                    + "<DataInfo><Type>{0}</Type><DepID>{1}</DepID><UserLogin>{2}</UserLogin><WorkCode>{3}</WorkCode><Json>{4}</Json></DataInfo>"
                                                    + "<UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> </Req>";

        /// <summary>
        /// 获取项目日志
        /// </summary>
        public static readonly string PrjEvent_GetSummary = "<Req>"
                                                            + "<Condiftion><![CDATA[{0}]]></Condiftion>"
                                                            + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";


        /// <summary>
        /// 获取项目日志列表
        /// </summary>
        public static readonly string PrjEvent_GetList = "<Req>"
                                                         + "<DataInfo><SessionID>{0}</SessionID>  <Page>{1}</Page>   <Json>{2}</Json><PrjID>{3}</PrjID><Attrs>{4}</Attrs><FilterWhere>{5}</FilterWhere><GroupField>{6}</GroupField><TotalField>{7}</TotalField><OrderBy>{8}</OrderBy><NumPerPage>{9}</NumPerPage></DataInfo>"
                                                         + "<UserInfo Login='{10}' Name='{11}' SessionID='{12}' /> </Req>";

        /// <summary>
        /// 获取表格样式
        /// </summary>
        public static readonly string Config_GetGridStyle = "<Req>"
                                                            + "<DataInfo><GetType>{0}</GetType><GridStyleType>{1}</GridStyleType><PrjID>{2}</PrjID><PrjTypeID>{3}</PrjTypeID><UserID>{4}</UserID></DataInfo>"
                                                            + "<UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> </Req>";

        /// <summary>
        /// 设置表格样式
        /// </summary>
        public static readonly string Config_SetGridStyle = " <Req>"
                                                            + "<DataInfo><SetType>{0}</SetType><GridStyleType>{1}</GridStyleType><PrjID>{2}</PrjID><PrjTypeID>{3}</PrjTypeID><UserID>{4}</UserID><GridStyle>{5}</GridStyle></DataInfo>"
                                                            + "<UserInfo Login='{6}' Name='{7}' SessionID='{8}' /> </Req>";
        #endregion

        #region 项目维护

        /// <summary>
        /// 项目前序任务变更
        /// </summary>
        public static readonly string Project_PlanEdit_PreAlter = "<Req>"
                                                                  + "<DataInfo><PrjID>{0}</PrjID><TaskID>{1}</TaskID><NewStart>{2}</NewStart><NewDue>{3}</NewDue> <NewPeriod>{4}</NewPeriod><NewPreTaskID>{5}</NewPreTaskID><Json>{6}</Json></DataInfo>"
                                                                  + "<UserInfo Login='{7}' Name='{8}' SessionID='{9}' /> </Req>";

        /// <summary>
        /// 项目计划变更-开始
        /// </summary>
        public static readonly string Project_PlanEdit_Begin = "<Req>"
                                                               + "<DataInfo><PrjID>{0}</PrjID></DataInfo>"
                                                               + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// 项目计划变更-结束
        /// </summary>
        public static readonly string Project_PlanEdit_End = "<Req>"
                                                               + "<DataInfo><PrjID>{0}</PrjID></DataInfo>"
                                                               + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// Seven arguments: PrjID {0}, TaskID {1}, OffsetDay {2}, Json {3}, UserInfo {4}-{6}.
        /// </summary>
        public static readonly string Project_PlanEdit_PreOffset = "<Req><DataInfo><PrjID>{0}</PrjID><TaskID>{1}</TaskID><OffsetDay>{2}</OffsetDay><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";

        /// <summary>
        /// Six arguments: PrjID {0}, NewPMID {1}, NewPMName {2}, UserInfo {3}-{5}. The trailing
        /// spaces after &lt;/Req&gt; are part of the string.
        /// </summary>
        public static readonly string Project_AlterManager = "<Req><DataInfo><PrjID>{0}</PrjID><NewPMID>{1}</NewPMID><NewPMName>{2}</NewPMName></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>  " ;

        #endregion

        #region 任务维护

        /// <summary>
        /// 撤销提交
        /// </summary>
        public static readonly string Task_RevokeSubmit = "<Req>"
                                                          + "<DataInfo><TaskID>{0}</TaskID><Case>{1}</Case></DataInfo>"
                                                          + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 任务设置阶段
        /// </summary>
        public static readonly string Task_SetPhase = "<Req>"
                                                      + "<DataInfo><TaskID>{0}</TaskID><Phase>{1}</Phase></DataInfo>"
                                                      + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        #endregion

        #region 仲裁管理

        /// <summary>
        /// 获取仲裁组织列表
        /// </summary>
        public static readonly string Arbit_Org_GetList = "<Req>"
                                                          + "<DataInfo><Type>{0}</Type><NeedAce>{1}</NeedAce><Json>{2}</Json></DataInfo>"
                                                          + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// 创建仲裁单
        /// </summary>
        public static readonly string Arbit_Item_Create = " <Req>"
                                                          + " <DataInfo>"
                                                          + " <ArbitOrgID>{0}</ArbitOrgID>"
                                                          + " <ItemID>{1}</ItemID>"
                                                          + " <ItemName><![CDATA[{2}]]></ItemName>"
                                                          + " </DataInfo>"
                                                          + " <UserInfo Login='{3}' Name='{4}' SessionID='{5}' />"
                                                          + "  </Req>";

        /// <summary>
        /// 获取与我处理相关的仲裁单列表
        /// </summary>
        public static readonly string Arbit_Item_GetRelList = "<Req>"
                                                               + "<DataInfo><SessionID>{0}</SessionID>  <Page>{1}</Page> <ArbitType>{2}</ArbitType><PrjID>{3}</PrjID><ItemName>{13}</ItemName><IsArbitrated>{14}</IsArbitrated><State>{4}</State><ArbitOrgID>{5}</ArbitOrgID><Creator>{6}</Creator><OrderBy>{7}</OrderBy><NumPerPage>{8}</NumPerPage><Json>{9}</Json></DataInfo>"
                                                               + "<UserInfo Login='{10}' Name='{11}' SessionID='{12}' />  </Req>";


        /// <summary>
        /// Fifteen arguments, {0}-{14}, numbered the same way as Arbit_Item_GetRelList. ItemName
        /// {13} and IsArbitrated {14} come after the UserInfo slots {10}-{12} though they appear
        /// early in the text. The two templates differ only in whitespace.
        /// </summary>
        public static readonly string Arbit_Item_GetList = "<Req>"
                                                           + "<DataInfo><SessionID>{0}</SessionID>  <Page>{1}</Page><ArbitType>{2}</ArbitType><PrjID>{3}</PrjID><ItemName>{13}</ItemName><IsArbitrated>{14}</IsArbitrated><State>{4}</State><ArbitOrgID>{5}</ArbitOrgID><Creator>{6}</Creator><OrderBy>{7}</OrderBy><NumPerPage>{8}</NumPerPage><Json>{9}</Json></DataInfo>"
                                                           + "<UserInfo Login='{10}' Name='{11}' SessionID='{12}' /> </Req>";

        /// <summary>
        /// 删除仲裁单
        /// </summary>
        public static readonly string Arbit_Item_Delete = "<Req>"
                                                          + "<DataInfo><ArbitItemID>{0}</ArbitItemID></DataInfo>"
                                                          + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// 处理仲裁单
        /// </summary>
        public static readonly string Arbit_Item_Process = "<Req>"
                                                           + "<DataInfo><ArbitItemID>{0}</ArbitItemID><State>{1}</State><Result><![CDATA[{2}]]></Result></DataInfo>"
                                                           + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// 记录日志
        /// </summary>
        public static readonly string Arbit_Item_AddLog = "<Req>"
                                                          + "<DataInfo><ArbitItemID>{0}</ArbitItemID><Content><![CDATA[{1}]]></Content></DataInfo>"
                                                          + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 获取日志列表
        /// </summary>
        public static readonly string Arbit_Item_GetLogList = "<Req>"
                                                              + "<DataInfo><SessionID>{0}</SessionID>  <Page>{1}</Page><ArbitItemID>{2}</ArbitItemID><IsAsc>{3}</IsAsc><NumPerPage>{4}</NumPerPage><Json>{5}</Json></DataInfo>"
                                                              + "<UserInfo Login='{6}' Name='{7}' SessionID='{8}' /> </Req>";

        /// <summary>
        /// 是否仲裁员
        /// </summary>
        public static readonly string Arbit_Org_IsArbitrator = "<Req>"
                                                               + "<DataInfo></DataInfo>"
                                                               + "<UserInfo Login='{0}' Name='{1}' SessionID='{2}' /> </Req>";

        /// <summary>
        /// 获取仲裁单信息
        /// </summary>
        public static readonly string Arbit_Item_GetInfo = "<Req>"
                                                           + "<DataInfo><ArbitItemID>{0}</ArbitItemID><Json>{1}</Json></DataInfo>"
                                                           + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        #endregion

        #region 项目资源
        /// <summary>
        /// 获取资源视图组成员列表
        /// </summary>
        public static readonly string Project_Res_GetGroupList = "<Req>"
                                                                 + "<DataInfo><State>{0}</State><Json>{1}</Json></DataInfo>"
                                                                 + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";
        /// <summary>
        /// 获取资源视图数据列表
        /// </summary>
        public static readonly string Project_Res_GetList = "<Req>"
                                                            + "<DataInfo><GroupName>{0}</GroupName><State>{1}</State><Json>{2}</Json></DataInfo>"
                                                            + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";
        /// <summary>
        /// 获取资源视图所有数据列表
        /// </summary>
        public static readonly string Project_Res_GetLists = "<Req>"
                                                            + "<DataInfo><State>{0}</State><Json>{1}</Json></DataInfo>"
                                                            + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";


        #endregion

        #region 项目视图管理

        /// <summary>
        /// 删除资源视图
        /// </summary>
        public static readonly string Project_ResView_Delete = "<Req>"
                                                               + "<DataInfo><ID>{0}</ID></DataInfo>"
                                                               + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// 创建资源视图
        /// </summary>
        public static readonly string Project_ResView_Add = "<Req>"
                                                            + "<DataInfo><ResView Name='{0}' Code='{1}' DayStart='{2}' DayEnd='{3}' AceType='{4}' TaskType='{11}'  TaskState='{12}' CanEdit='{13}' TaskChgModel='{14}' ><Desc><![CDATA[{5}]]></Desc><Ace>{6}</Ace><Res>{7}</Res></ResView></DataInfo>"
                                                            + "<UserInfo Login='{8}' Name='{9}' SessionID='{10}' /> </Req>";
        /// <summary>
        /// One Em grantee with Type, ID and Name {0}-{2}, joined into Ace {6} of
        /// Project_ResView_Add.
        /// </summary>
        public static readonly string Project_ResView_Add_EM = "<Em Type='{0}' ID='{1}' Name='{2}' />";
        /// <summary>
        /// One Item resource with ID, Name, Code and ResType {0}-{3}, joined into Res {7} of
        /// Project_ResView_Add.
        /// </summary>
        public static readonly string Project_ResView_Add_Item = "<Item ID='{0}' Name='{1}' Code='{2}' ResType='{3}' />";

        /// <summary>
        /// 修改资源视图
        /// </summary>
        public static readonly string Project_ResView_Update = "<Req>"
                                                               + "<DataInfo><ResView ID='{0}' Name='{1}' Code='{2}' DayStart='{3}' DayEnd='{4}' AceType='{5}' TaskType='{12}'  TaskState='{13}' CanEdit='{14}' TaskChgModel='{15}'><Desc><![CDATA[{6}]]></Desc>{7}{8}</ResView></DataInfo>"
                                                               + "<UserInfo Login='{9}' Name='{10}' SessionID='{11}' /> </Req>";
        /// <summary>
        /// Em grantee fragment for Project_ResView_Update. That template inserts {7} and {8}
        /// directly inside ResView with no Ace or Res wrapper. Any wrapping element has to be part
        /// of the strings passed for those slots.
        /// </summary>
        public static readonly string Project_ResView_Update_EM = "<Em Type='{0}' ID='{1}' Name='{2}' />";
        /// <summary>
        /// Item resource fragment for Project_ResView_Update, with the same text as
        /// Project_ResView_Add_Item.
        /// </summary>
        public static readonly string Project_ResView_Update_Item = "<Item ID='{0}' Name='{1}' Code='{2}' ResType='{3}' />";

        /// <summary>
        /// 获取操作权限
        /// </summary>
        public static readonly string Project_ResView_GetPermission = "<Req>"
                                                                      + "<DataInfo><Json>{0}</Json></DataInfo>"
                                                                      + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";


        /// <summary>
        /// 获取资源视图列表
        /// </summary>
        public static readonly string Project_ResView_GetList = "<Req>"
                                                                 + "<DataInfo><GetListMethod>{0}</GetListMethod><Json>{1}</Json></DataInfo>"
                                                                 + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 获取资源视图
        /// </summary>
        public static readonly string Project_ResView_GetInfo = "<Req>"
                                                                + "<DataInfo><ID>{0}</ID><Json>{1}</Json></DataInfo>"
                                                                + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";
        /// <summary>
        /// 资源视图添加资源
        /// </summary>
        public static readonly string Project_ResView_InsertRes = "<Req>"
                                                                 + "<DataInfo><ID>{0}</ID><ResID>{1}</ResID><Json>{2}</Json></DataInfo>"
                                                                 + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// 资源视图移除资源
        /// </summary>
        public static readonly string Project_ResView_RemoveRes = "<Req>"
                                                                 + "<DataInfo><ID>{0}</ID><ResID>{1}</ResID><Json>{2}</Json></DataInfo>"
                                                                 + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";


        /// <summary>
        /// 修改任务
        /// </summary>
        public static readonly string Project_ResView_ChgTask = "<Req>"
                                                              + "<DataInfo><ID>{0}</ID><ChgTask>{1}</ChgTask></DataInfo>"
                                                              + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";
        /// <summary>
        /// One Task element per changed task. ID, Mod, StartDay, EndDay, FromType, PrjID,
        /// OldStartDay and OldEndDay take {0}-{7} as attributes, and TaskName {8} and PrjName {9}
        /// are plain text. Joined fragments fill ChgTask {1} of Project_ResView_ChgTask.
        /// </summary>
        public static readonly string Project_ResView_ChgTask_Task = "<Task ID='{0}' Mod='{1}' StartDay='{2}' EndDay='{3}' FromType='{4}' PrjID='{5}' OldStartDay='{6}' OldEndDay='{7}'><TaskName>{8}</TaskName><PrjName>{9}</PrjName></Task>";

        /// <summary>
        /// 获取变更任务列表
        /// </summary>
        public static readonly string Project_ResView_GetChgTaskList = "<Req>"
                                                              + "<DataInfo><ID>{0}</ID><Json>{1}</Json></DataInfo>"
                                                              + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// 撤消变更任务
        /// </summary>
        public static readonly string Project_ResView_ChgTaskCancel = "<Req>"
                                                            + "<DataInfo><ID>{0}</ID></DataInfo>"
                                                            + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        #endregion

        #region 业务对象编码

        /// <summary>
        /// 设置编码定义权限
        /// </summary>
        public static readonly string AppSetCodeAce_Permit = "<Em Type='{0}' ID='{1}' Name='{2}' Purview='{3}' />";
        /// <summary>
        /// Six arguments: CodeDefID {0}, CodeDefName {1}, Ace {2} holding joined
        /// AppSetCodeAce_Permit fragments, and UserInfo {3}-{5}.
        /// </summary>
        public static readonly string AppSetCodeAce = "<Req><DataInfo><CodeDefID>{0}</CodeDefID><CodeDefName>{1}</CodeDefName><Ace>{2}</Ace></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 获取编码定义权限
        /// </summary>
        public static readonly string AppGetCodeAce = "<Req><DataInfo><CodeDefID>{0}</CodeDefID><CodeDefName>{1}</CodeDefName><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 获取编码记录入口
        /// </summary>
        public static readonly string CodeApply = "<Req><DataInfo><CodeDefID>{0}</CodeDefID><CodeDefName>{1}</CodeDefName><SegValue>{2}</SegValue><ApplyNum>{3}</ApplyNum><Note>{4}</Note><ReviewerID>{5}</ReviewerID><ReviewerName>{6}</ReviewerName></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /> </Req>";

        /// <summary>
        /// 编码记录入口审核
        /// </summary>
        public static readonly string CodeApplyProcess = "<Req><DataInfo><ApplyID>{0}</ApplyID><Result>{1}</Result><Note>{2}</Note></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 获取编码日志列表
        /// </summary>
        public static readonly string CodeQuery = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><CodeDefID>{2}</CodeDefID><CodeDefName>{3}</CodeDefName><UserLogin>{4}</UserLogin><Code>{5}</Code><StartDate>{6}</StartDate><EndDate>{7}</EndDate><OrderBy>{8}</OrderBy><Json>{9}</Json></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";

        #endregion

        #region 工作流
        /// <summary>
        /// 创建工作流
        /// </summary>
        public static readonly string ProcessCreate2 = "<Req><DataInfo><CallbackURL><![CDATA[{0}]]></CallbackURL><Process Type='{1}' ActionType='{2}' FromType='{3}' Urgent='{4}' Important='{5}'><Name>{6}</Name><Desc><![CDATA[{7}]]></Desc><StepList>{8}</StepList><DataList>{9}</DataList><VarList>{10}</VarList></Process></DataInfo><UserInfo Login='{11}' Name='{12}' SessionID='{13}' /></Req>";

        /// <summary>
        /// One workflow step with Name, Executor and ExecutorName, joined into StepList {8} of
        /// ProcessCreate2.
        /// </summary>
        public static readonly string ProcessCreate2_StepList = "<Step Name='{0}' Executor='{1}' ExecutorName='{2}' />";
        /// <summary>
        /// One data item with ID {0}, ClsID {1}, Name {2} and Note {3}, joined into DataList {9} of
        /// ProcessCreate2. Name and Note are plain text, not CDATA.
        /// </summary>
        public static readonly string ProcessCreate2_DataList = "<Data ID='{0}' ClsID='{1}'><Name>{2}</Name><Note>{3}</Note></Data>";
        /// <summary>
        /// One variable with Name {0}, IsNum {1} and value {2}, joined into VarList {10} of
        /// ProcessCreate2.
        /// </summary>
        public static readonly string ProcessCreate2_VarList = "<Var Name='{0}' IsNum='{1}'>{2}</Var>";

        /// <summary>
        /// Six arguments: TaskID {0}, Action {1}, Note {2} in CDATA, UserInfo {3}-{5}.
        /// </summary>
        public static readonly string TaskSubmit = "<Req><DataInfo><TaskID>{0}</TaskID><Action>{1}</Action><Note><![CDATA[{2}]]></Note></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// Five arguments: TaskID {0}, Note {1} in CDATA, UserInfo {2}-{4}. It has no Action slot.
        /// </summary>
        public static readonly string TaskReject = "<Req><DataInfo><TaskID>{0}</TaskID><Note><![CDATA[{1}]]></Note></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Five arguments: ProcessID {0}, Json {1}, UserInfo {2}-{4}.
        /// </summary>
        public static readonly string Process_GetInfo = "<Req><DataInfo><ProcessID>{0}</ProcessID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        #endregion

        #region 提醒
        /// <summary>
        /// 创建提醒
        /// </summary>
        public static readonly string RemindCreate = "<Req><DataInfo><Remind RemindTime='{0}' Type='{1}' InvalidDate='{2}' From='{3}' SendFlag='{4}'><Content>{5}</Content><ContentType>{6}</ContentType><Repeat RemindTime='{7}' DTStart='{8}' DTEnd='{9}' ReqularType='{10}' Interval='{11}' ReqularValue='{12}' ReqularRange='{13}' Num='{14}' /><ReceiverList>{15}</ReceiverList></Remind></DataInfo><UserInfo Login='{16}' Name='{17}' SessionID='{18}' /></Req>";
        /// <summary>
        /// One Em receiver, joined into ReceiverList {15} of RemindCreate. Unlike
        /// CalendarEventRemind, that template's Content {5} is plain text rather than CDATA, so
        /// markup characters in it must be escaped.
        /// </summary>
        public static readonly string RemindCreate_ReceiverList = "<Em ID='{0}' Type='{1}' Name='{2}' />";
        #endregion

        #region 任务仪表盘

        /// <summary>
        /// 6.2	按成员统计项目各状态任务数量
        /// </summary>
        public static readonly string Project_TaskStateCount = "<Req>"
                                                               + "<DataInfo><PrjID>{0}</PrjID><UserLogin>{1}</UserLogin> <Leader>{6}</Leader><Range>{7}</Range><Json>{2}</Json></DataInfo>"
                                                               + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 7.2	按成员统计项目各状态任务数量（不带处理下标记）
        /// </summary>
        public static readonly string Project_TaskStateCounts = "<Req>"
                                                               + "<DataInfo><PrjID>{0}</PrjID><UserLogin>{1}</UserLogin> <Leader>{6}</Leader><StartDate>{7}</StartDate><Json>{2}</Json></DataInfo>"
                                                               + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 获取人员任务分布情况
        /// </summary>
        public static readonly string Project_MemberTaskSituation = "<Req>"
                                                                    + "<DataInfo><PrjID>{0}</PrjID><Range>{1}</Range><Json>{2}</Json></DataInfo>"
                                                                    + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 获取任务瀑布图
        /// </summary>
        public static readonly string Project_Task_WaterfallMap = "<Req>"
                                                                  + "<DataInfo><PrjID>{0}</PrjID><ScaleType>{1}</ScaleType><ScaleNum>{2}</ScaleNum> <Leader>{8}</Leader><TakeOnUser>{3}</TakeOnUser><Json>{4}</Json></DataInfo>"
                                                                  + "<UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// 任务完成情况统计
        /// </summary>
        public static readonly string Task_FinishSituation = "<Req>"
                                                               + "<DataInfo><UserLogins>{0}</UserLogins><Leader>{1}</Leader><Range>{2}</Range><Json>{3}</Json></DataInfo>"
                                                               + "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// 任务完成情况统计(带旬月季年)
        /// </summary>
        public static readonly string Task_FinishSituations = "<Req>"
                                                               + "<DataInfo><UserLogins>{0}</UserLogins><Leader>{1}</Leader><StartDate>{2}</StartDate><Json>{3}</Json></DataInfo>"
                                                               + "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";
        #endregion

        #region 代办事项

        /// <summary>
        /// 获取代办日志类型列表
        /// </summary>
        public static readonly string PrjEvent_Type_GetList = "<Req>"
                                                              + "<DataInfo><Json>{0}</Json></DataInfo>"
                                                              + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 获取代办日志类型属性
        /// </summary>
        public static readonly string PrjEvent_Type_GetAttr = "<Req>"
                                                              + "<DataInfo><TypeID>{0}</TypeID><TypeName>{5}</TypeName><Json>{1}</Json></DataInfo>"
                                                              + "<UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 创建代办
        /// </summary>
        public static readonly string PrjEvent_Create = "<Req>"
                                                      + "<DataInfo><PrjID>{0}</PrjID><Event Type='{1}' VerID='{17}' Version='{2}' Quadrant='{3}' Takeon='{4}' TakeonName='{5}' PlanClose='{6}' Classify='{16}' RespDepID='{18}' RespDepName='{19}' ><Title><![CDATA[{7}]]></Title><Content><![CDATA[{8}]]></Content><Tag>{9}</Tag><ExtAttr>{10}</ExtAttr><RelList>{11}</RelList><AttachList>{12}</AttachList></Event></DataInfo>"
                                                      + " <UserInfo Login='{13}' Name='{14}' SessionID='{15}' /> </Req>";
        /// <summary>
        /// One Attr per extension field, joined into ExtAttr {10} of PrjEvent_Create; same text as
        /// PrjEvent_SetExtAttr_Attr.
        /// </summary>
        public static readonly string PrjEvent_Create_ExtAttr = "<Attr Field='{0}' Type='{1}'>{2}</Attr>";
        /// <summary>
        /// One User per related person, joined into RelList {11} of PrjEvent_Create, which needs
        /// twenty arguments ({0}-{19}) in all.
        /// </summary>
        public static readonly string PrjEvent_Create_RelList = "<User Login='{0}' Name='{1}' />";
        /// <summary>
        /// One attachment with ObjID, FileServer, FileID and FileSize {0}-{3} and FileName {4} in
        /// CDATA. Joined fragments fill AttachList {12} of PrjEvent_Create; the leading space only
        /// adds whitespace between them.
        /// </summary>
        public static readonly string PrjEvent_Create_AttachList = " <Attach ObjID='{0}' FileServer='{1}' FileID='{2}' FileSize='{3}'><FileName><![CDATA[{4}]]></FileName></Attach>";

        #endregion

        #region DMS订阅

        /// <summary>
        /// 获取订阅对象中的对象列表
        /// </summary>
        public static string DMS_Subscribe_GetObjList = "<Req>"
                                                        + "<DataInfo>[ <SessionID>{0}</SessionID><Page>{1}</Page>]"
                                                        + "<SubscribeType>{2}</SubscribeType>"
                                                        + "<ObjType>{3}</ObjType>"
                                                        + "<ObjName>{4}</ObjName>"
                                                        + "<OrderBy>{5}</OrderBy>"
                                                        + "<NumPerPage>{6}</NumPerPage>"
                                                        + "<Json>{7}</Json>"
                                                        + "</DataInfo>"
                                                        + "<UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";



        /// <summary>
        /// SUBSCRIBE.UserBook用户訂閱內容查詢
        ///</summary>
        public static string DMS_Subscribe_User_GetList => "<Req><DataInfo>[<SessionID>{0}</SessionID>  <Page>{1}</Page>]"
                                                              + "<ObjType>{2}</ObjType>"
                                                              + "<ObjID>{3}</ObjID>"
                                                              + "<SubscribeType>{4}</SubscribeType>"
                                                              + "<State>{5}</State>"
                                                              + "<OrderBy>{6}</OrderBy>"
                                                              + "<NumPerPage>{7}</NumPerPage>"
                                                              + "<Json>{8}</Json>"
                                                              + "</DataInfo>"
                                                              + " <UserInfo Login='{9}' Name='{10}' SessionID='{11}' /> " + Auth() + "</Req>";


        /// <summary>
        /// 设置用户订阅状态
        ///</summary>
        public static string DMS_Subscribe_SetUserState => "<Req><DataInfo><ObjType>{0}</ObjType>"
                                                          + "<ObjID>{1}</ObjID>"
                                                          + "<State>{2}</State>"
                                                          + "<UserList>{3}</UserList></DataInfo>"
                                                          + "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> " + Auth() + "</Req>";


        /// <summary>
        /// 对象订阅成员变更
        ///</summary>
        public static string DMS_Subscribe_SetUser = "<Req><DataInfo><Obj ID='{0}' Type='{1}' Version='{2}' MasterID='{3}' MasterName='{4}'> <Name>{5}</Name></Obj><UserList>{6}</UserList></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// SUBSCRIBE.AddObjUser订阅对象添加成员
        ///</summary>
        public static string DMS_Subscribe_AddUser => "<Req><DataInfo><Obj ID='{0}' Type='{1}' Version='{2}' MasterID='{3}' MasterName='{4}'> <Name>{5}</Name></Obj><UserList>{6}</UserList></DataInfo>"
                                                + "<UserInfo Login='{7}' Name='{8}' SessionID='{9}' /> " + Auth() + "</Req>";


        /// <summary>
        /// SUBSCRIBE.RemoveObjUser退订某对象 
        ///</summary>
        public static string DMS_Subscribe_RemoveUser => "<Req><DataInfo><ObjType>{0}</ObjType><ObjID>{1}</ObjID><UserList>{2}</UserList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" + Auth() + "</Req>";


        /// <summary>
        /// SUBSCRIBE.UserSubscribe订阅信息查询
        ///</summary>
        public static string DMS_Subscribe_GetList => "<Req><DataInfo>[<SessionID>{0}</SessionID><Page>{1}</Page>] "
                                                     + "<SubscribeType>{2}</SubscribeType>"
                                                     + "<State>{3}</State>"
                                                     + "<ObjType>{4}</ObjType>"
                                                     + "<ObjName>{5}</ObjName>"
                                                     + "<AppendWhere>{12}</AppendWhere>"
                                                     + "<OrderBy>{6}</OrderBy>"
                                                     + "<NumPerPage>{7}</NumPerPage>"
                                                     + "<Json>{8}</Json>"
                                                     + "</DataInfo>"
                                                     + "<UserInfo Login='{9}' Name='{10}' SessionID='{11}' />" + Auth() + "</Req>";


        /// <summary>
        ///  SUBSCRIBE.AddObjSubscribe  订阅对象添加
        ///</summary>
        public static string DMS_Subscribe_Add => "<Req><DataInfo><ObjList>{0}</ObjList>"
                                                 + "</DataInfo>"
                                                 + "<UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> " + Auth() + "</Req>";
        /// <summary>
        /// One subscribed object with ID, Type, Version, MasterID and MasterName {0}-{4} and Name
        /// {5}, joined into ObjList {0} of DMS_Subscribe_Add. It is a plain static field rather
        /// than readonly, so an assignment anywhere changes it for every later caller.
        /// </summary>
        public static string DMS_Subscribe_Add_Obj = "<Obj ID='{0}' Type='{1}'  Version='{2}' MasterID='{3}' MasterName='{4}'><Name>{5}</Name></Obj>";

        /// <summary>
        /// SUBSCRIBE.RemoveObjSubscribe  订阅对象移除
        ///</summary>
        public static string DMS_Subscribe_Remove => " <Req>"
                                                    + " <DataInfo>"
                                                    + " <ObjList> {0} </ObjList>"
                                                    + " </DataInfo>"
                                                    + " <UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> " + Auth() + " </Req>";

        /// <summary>
        /// One object reference with ID {0} and Type {1}, joined into ObjList {0} of
        /// DMS_Subscribe_Remove. Like DMS_Subscribe_Add_Obj it is a plain static field, and its
        /// leading space adds whitespace between joined objects.
        /// </summary>
        public static string DMS_Subscribe_Remove_Obj = " <Obj ID='{0}' Type='{1}' />";


        #endregion

        #region 组织
        /// <summary>
        /// Org.GetParent取上级组织信息
        ///</summary>
        public static readonly string Org_GetParent = "<Req><DataInfo><OrgID>{0}</OrgID><OnlyOneLvl>{1}</OnlyOneLvl></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        #endregion

        #region 排班

        /// <summary>
        ///ShopCalendar.GetOrgList1取得组织排班安排情况
        ///</summary>
        public static readonly string ShopCalendarGetOrgList = "<Req><DataInfo><Year>{0}</Year><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        ///ShopCalendar.GetYearList1取得全部排班
        ///</summary>
        public static readonly string ShopCalendarGetYearList = "<Req><DataInfo><Type>{0}</Type><OwnerID>{1}</OwnerID><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        ///ShopCalendar.GetIDByYearOrg 按年份及组织获得工厂日历ID
        ///</summary>
        public static readonly string ShopCalendarGetIDByYearOrg = "<Req><DataInfo><Year>{0}</Year><OrgID>{1}</OrgID><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        ///ShopCalendar.GetUserRestDay1用户日期休息情况
        ///</summary>
        public static readonly string ShopCalendarGetUserRestDay = "<Req><DataInfo><UserLogin>{0}</UserLogin><Year>{1}</Year><Month>{2}</Month><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        ///ShopCalendar.GetInfo1取得工厂日历
        ///</summary>
        public static readonly string ShopCalendarGetInfo = "<Req><DataInfo><CalendarID>{0}</CalendarID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// ShopCalendar.GetRestDay1 这一年的日历内容
        ///</summary>
        public static readonly string ShopCalendarGetRestDay = "<Req><DataInfo><CalendarID>{0}</CalendarID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// ShopCalendar.Create 创建工厂日历
        ///</summary>
        public static readonly string ShopCalendarCreate = "<Req><DataInfo><Year>{0}</Year><Type>{1}</Type><OwnerID>{2}</OwnerID><WeekRest>{3}</WeekRest></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// ShopCalendar.SetWeekRest1
        /// </summary>
        public static readonly string ShopCalendarSetWeekRest = "<Req><DataInfo><CalendarID>{0}</CalendarID><WeekRest>{1}</WeekRest><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// ShopCalendar.Delete 删除工厂日历
        ///</summary>
        public static readonly string ShopCalendarDelete = "<Req><DataInfo><CalendarID>{0}</CalendarID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// shopCalendar.SetException 设置例外
        ///</summary>
        public static readonly string ShopCalendarSetException = "<Req><DataInfo><CalendarID>{0}</CalendarID><Day>{1}</Day><Type>{2}</Type></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        ///ShopCalendar.GetException  取得例外设定
        ///</summary>
        public static readonly string ShopCalendarGetException = "<Req><DataInfo><CalendarID>{0}</CalendarID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        #endregion

        #region 系统和管理

        /// <summary>
        /// Base.SetInfo  设置基础信息
        ///</summary>
        public static readonly string BaseSetInfo = "<Req><DataInfo><Body InitPswType='{0}' Post='{1}' Tel='{2}' Fax='{3}' FileSFlag='{4}' LimitVisible='{5}' >"
                                                    + "<Name>{6}</Name>"
                                                    + "<ShortName>{7}</ShortName>"
                                                    + "<Web>{8}</Web>"
                                                    + "<Addr>{9}</Addr>"
                                                    + "<InitPsw>{10}</InitPsw>"
                                                    + "</Body></DataInfo>"
                                                    + "<UserInfo Login='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// Base.GetInfo  获取基础信息
        ///</summary>
        public static readonly string BaseGetInfo = "<Req><DataInfo><Ver>{0}</Ver></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// APP.GetAppInfo  获得应用系统信息
        ///</summary>
        public static readonly string AppGetAppInfo = "<Req><DataInfo><AppID>{0}</AppID><NeedAce>{1}</NeedAce><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Dict.GetItemInfo查询字典项详细信息 
        ///</summary>
        public static readonly string Dict_GetItemInfo = "<Req>"
                                                         + "<DataInfo><DictName>{0}</DictName><ItemName>{1}</ItemName ><Json>{2}</Json></DataInfo>"
                                                         + "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// WorkPlan.Add
        ///</summary>
        public static readonly string WorkPlan_Add = "<Req><DataInfo><WorkPlan  TIType='{0}'  TimeInterval ='{1}' OwnerType='{2}'  OwnerID='{3}'  OwnerName='{4}' Year='{5}'><Name><![CDATA[{6}]]></Name>{7}</WorkPlan></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /> </Req>";

        /// <summary>
        /// WorkPlan.Delete
        ///</summary>
        public static readonly string WorkPlan_Delete = "<Req><DataInfo><ID>{0}</ID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// WorkPlan.Update
        ///</summary>
        public static readonly string WorkPlan_Update = "<Req><DataInfo><WorkPlan  ID='{0}' TIType='{1}'  TimeInterval ='{2}' OwnerType='{3}'  OwnerID='{4}'  OwnerName='{5}' Year='{6}'><Name><![CDATA[{7}]]></Name>{8}</WorkPlan></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /> </Req>";

        /// <summary>
        /// WorkPlan.Update--审核人
        ///<para>{0}审核人登录名</para>
        ///<para>{1}审核人姓名</para>
        ///</summary>
        public static readonly string WorkPlan_Checker = "<Checker Login='{0}' Name='{1}' />";


		#endregion
		#endregion
		#endregion
	}
}
