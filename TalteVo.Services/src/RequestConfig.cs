/*
 * Holds the XML request templates that services fill in with string.Format before passing them to
 * web-service calls. ProfileService, for example, formats UserSetPhoto, UserUpdate and
 * UserAlterPassword and sends the results through OrgWebS. Each {n} is replaced by the n-th
 * argument, so the caller's argument order must follow the indexes, not the order in which the
 * slots appear in the text. The argument count must exceed the highest index, or string.Format
 * throws FormatException; extra arguments are ignored. Most full requests wrap a DataInfo element
 * and end with a UserInfo element carrying Login, often Name, and SessionID. Short templates with
 * no <Req> root are item fragments. Their formatted output is concatenated and dropped into a slot
 * of a full request. The class has no methods, so any escaping of values is done by callers.
 */
using System;

namespace TalteVo.Services
{
    /// <summary>
    /// 数据xml格式定义
    /// </summary>
    public class RequestConfig
    {

        /// <summary>
        /// A static auto-property with no initializer, so it stays null until some code assigns it.
        /// None of the templates in this class reads it.
        /// </summary>
        public static IFormatProvider RemindStyle { get; set; }
        /// <summary>
        /// A fragment with seven single-quoted attributes, {0} to {6}. A value containing an
        /// apostrophe would end its attribute early unless the caller escapes it first. The verify
        /// and sign-in templates further down inline their own Client element instead of using this
        /// one.
        /// </summary>
        public static readonly string Client = "<Client Type='{0}' ConnIP='{1}' ConnCName='{2}' IP='{3}' MAC='{4}' CName='{5}' Num='{6}' />";

        /// <summary>
        /// Needs three arguments. {0} becomes the text of Ver, and {1} and {2} fill the Login and
        /// SessionID attributes. Element text is parsed as markup, so a raw &amp; or &lt; in the
        /// version value would make the request malformed.
        /// </summary>
        public static readonly string BaseGetInfo = "<Req><DataInfo><Ver>{0}</Ver></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";
        /// <summary>
        /// Needs thirteen arguments. {0}–{5} are attributes on Body, {6}–{10} are the child texts
        /// Name, ShortName, Web, Addr and InitPsw in that order, and {11}/{12} are the session
        /// pair. InitPsw is plain element text, not CDATA, so a password containing &lt; or &amp;
        /// has to be escaped before formatting.
        /// </summary>
        public static readonly string BaseSetInfo = "<Req><DataInfo><Body InitPswType='{0}' Post='{1}' Tel='{2}' Fax='{3}' FileSFlag='{4}' LimitVisible='{5}' ><Name>{6}</Name><ShortName>{7}</ShortName><Web>{8}</Web><Addr>{9}</Addr><InitPsw>{10}</InitPsw></Body></DataInfo><UserInfo Login='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// Needs four arguments: the org ID first, the version second, then Login and SessionID.
        /// Swapping the first two still yields well-formed XML, so nothing here catches that
        /// mistake.
        /// </summary>
        public static readonly string OrgGetInfo = "<Req><DataInfo><OrgID>{0}</OrgID><Ver>{1}</Ver></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs five arguments: the target login, its version, the attribute list for UserAttrs,
        /// then the caller's Login and SessionID. The requested user and the caller go in separate
        /// slots and may differ.
        /// </summary>
        public static readonly string UserGetInfo = "<Req><DataInfo><UserLogin>{0}</UserLogin><UserVer>{1}</UserVer><UserAttrs>{2}</UserAttrs></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments. The requested user's login and photo version fill DataInfo; the
        /// caller's Login and SessionID fill UserInfo.
        /// </summary>
        public static readonly string UserGetPhoto = "<Req><DataInfo><UserLogin>{0}</UserLogin><PhotoVer>{1}</PhotoVer></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// DataInfo stays empty, so only the session pair varies and two arguments are enough.
        /// </summary>
        public static readonly string FileSGetList = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";

        /// <summary>
        /// The indexes run out of text order. {3} sits inside DataInfo as the Client ConnIP, while
        /// {1} and {2} are the Login and SessionID at the end. So the caller passes FileSFlag,
        /// Login, SessionID and then the connection IP, four arguments in all.
        /// </summary>
        public static readonly string FileSGetInfo = "<Req><DataInfo><FileSFlag>{0}</FileSFlag><Client ConnIP='{3}' /></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";
        /// <summary>
        /// Same as FileSGetInfo without the Client element, so it needs three arguments. A caller
        /// that still passes an IP as a fourth argument gets the same output, because string.Format
        /// ignores unused trailing arguments.
        /// </summary>
        public static readonly string FileSGetInfo1 = "<Req><DataInfo><FileSFlag>{0}</FileSFlag></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs ten arguments. {0}–{4} are attributes on Service, and {5}–{7} are the Desc,
        /// InterURL and ExterURL texts. These texts are not in CDATA here, so an &amp; in a URL
        /// query string must be escaped as &amp;amp; before formatting.
        /// </summary>
        public static readonly string FileSAdd = "<Req><DataInfo><Service Flag='{0}' InterIP='{1}' InterPort='{2}' ExterIP='{3}' ExterPort='{4}'><Desc>{5}</Desc><InterURL>{6}</InterURL><ExterURL>{7}</ExterURL></Service></DataInfo><UserInfo Login='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// Unlike FileSAdd, Desc and both URLs sit inside CDATA, so &amp; and &lt; in them need no
        /// escaping; only the literal sequence ]]&gt; would close the section early. {0} identifies
        /// the service to change and {1} is the Flag attribute written into it; they are separate
        /// slots. Needs eleven arguments.
        /// </summary>
        public static readonly string FileSUpdate = "<Req><DataInfo><FileSFlag>{0}</FileSFlag><Service Flag='{1}' InterIP='{2}' InterPort='{3}' ExterIP='{4}' ExterPort='{5}'><Desc><![CDATA[{6}]]></Desc><InterURL><![CDATA[{7}]]></InterURL><ExterURL><![CDATA[{8}]]></ExterURL></Service></DataInfo><UserInfo Login='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Needs three arguments: the flag of the service to delete, then Login and SessionID.
        /// </summary>
        public static readonly string FileSDelete = "<Req><DataInfo><FileSFlag>{0}</FileSFlag></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";
        /// <summary>
        /// Unlike most file-service templates, UserInfo here carries a Name attribute, so it needs
        /// four arguments: FileID, Login, Name, SessionID.
        /// </summary>
        public static readonly string FileDelete = "<Req><DataInfo><FileID>{0}</FileID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as FileSDelete. The two are separate fields, so changing one does not change
        /// the other.
        /// </summary>
        public static readonly string FileSSetDefault = "<Req><DataInfo><FileSFlag>{0}</FileSFlag></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Has no UserInfo element, because the request carries the credentials itself. {0} is the
        /// login and {1} the password inside CDATA, so &amp; and &lt; in the password pass through
        /// unescaped. {2} and {3} fill the Client ConnIP and ConnCName. PswType, IncludeAdmin,
        /// AppType and the remaining Client attributes are fixed in the text and cannot be set per
        /// call.
        /// </summary>
        public static readonly string UserVerifyPassword = "<Req><DataInfo><UserLogin>{0}</UserLogin><UserPsw><![CDATA[{1}]]></UserPsw><PswType>0</PswType><UserKey /><IncludeAdmin>1</IncludeAdmin><AppType>DMS</AppType><Client Type='1' ConnIP='{2}' ConnCName='{3}' IP='' MAC='' CName='' Num='' /></DataInfo></Req>";

        /// <summary>
        /// Needs five arguments: Login, Name and SessionID for UserInfo, then {3} and {4} for the T
        /// and Verify attributes of Auth. UserInfo comes before DataInfo here, the reverse of the
        /// usual layout, and DataInfo is empty.
        /// </summary>
        public static readonly string UserVerifyPassword_nopwd = "<Req><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /><Auth ID='OINetDiskAuthID' T='{3}' Verify='{4}' /><DataInfo></DataInfo></Req>";

        /// <summary>
        /// Checks an existing session rather than a password. {0} and {1} are the login and session
        /// ID inside DataInfo, and {2}/{3} fill the Client ConnIP and ConnCName. There is no
        /// UserInfo element, so four arguments are enough.
        /// </summary>
        public static readonly string UserVerifySession = "<Req><DataInfo><AppType>DMS</AppType><UserLogin>{0}</UserLogin><SessionID>{1}</SessionID><UserKey></UserKey><IncludeAdmin>1</IncludeAdmin><IncludeFileService>1</IncludeFileService><Client Type='1' ConnIP='{2}' ConnCName='{3}' IP='' MAC='' CName='' Num='' /></DataInfo></Req>";

        /// <summary>
        /// Needs three arguments: the user whose organisation is wanted, then the caller's Login
        /// and SessionID.
        /// </summary>
        public static readonly string UserGetOrg = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Whatever string fills {1} becomes the content of Body as-is. Markup passed there turns
        /// into child elements, and plain text containing &lt; or &amp; breaks the request.
        /// </summary>
        public static readonly string UserSetOrg = "<Req><DataInfo><UserLogin>{0}</UserLogin><Body>{1}</Body></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// {0} is used twice, as the queried UserLogin and as the UserInfo Login. One argument
        /// fills both, so the template needs only two, and the user queried is always the caller.
        /// </summary>
        public static readonly string UserGetAllOrg = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";

        /// <summary>
        /// RetCount, Mode and QueryRange are fixed in the text. Only the query string, org ID and
        /// session pair vary, four arguments in all.
        /// </summary>
        public static readonly string QueryUserJP = "<Req><DataInfo><QueryStr>{0}</QueryStr><RetCount>99</RetCount><Mode>1</Mode><QueryRange>0x08</QueryRange><OrgID>{1}</OrgID></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs four arguments: the parent org ID, the sub-list version, then Login and SessionID.
        /// </summary>
        public static readonly string OrgGetList = "<Req><DataInfo><ParentID>{0}</ParentID><SubVer>{1}</SubVer></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Body {1} takes raw markup. It is meant to hold the concatenated output of
        /// OrgSetMemberUser, one element per member.
        /// </summary>
        public static readonly string OrgSetMember = "<Req><DataInfo><OrgID>{0}</OrgID><Body>{1}</Body></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";
        /// <summary>
        /// A fragment with one User element per member. Formatting it once per member and
        /// concatenating the results gives the Body content for OrgSetMember; nothing separates the
        /// items, and none is needed.
        /// </summary>
        public static readonly string OrgSetMemberUser = "<User Login='{0}' LeadType='{1}' />";

        /// <summary>
        /// Needs four arguments: OrgID, the member-list version, Login and SessionID.
        /// </summary>
        public static readonly string OrgGetMember = "<Req><DataInfo><OrgID>{0}</OrgID><MemVer>{1}</MemVer></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs three arguments: OrgID, then Login and SessionID.
        /// </summary>
        public static readonly string OrgGetMemberRole = "<Req><DataInfo><OrgID>{0}</OrgID></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs three arguments: the list version, then Login and SessionID.
        /// </summary>
        public static readonly string RoleGetList = "<Req><DataInfo><ListVer>{0}</ListVer></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// UserInfo carries Name here, so it needs five arguments: OrgID, RoleID, Login, Name,
        /// SessionID.
        /// </summary>
        public static readonly string OrgGetRoleMember = "<Req><DataInfo><OrgID>{0}</OrgID><RoleID>{1}</RoleID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Like OrgGetRoleMember with an IncludeSelf flag at {2}, which pushes the UserInfo slots
        /// to {3}–{5}. Needs six arguments.
        /// </summary>
        public static readonly string OrgGetParentRoleMember = "<Req><DataInfo><OrgID>{0}</OrgID><RoleID>{1}</RoleID><IncludeSelf>{2}</IncludeSelf></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// Needs five arguments. The role's new Name and Security go in attributes {1} and {2}, so
        /// apostrophes in a role name must be escaped. Desc is always sent empty.
        /// </summary>
        public static readonly string RoleUpdate = "<Req><DataInfo><RoleID>{0}</RoleID><Role Name='{1}' Security='{2}' ><Desc></Desc></Role></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Needs four arguments: RoleID, member version, Login, SessionID.
        /// </summary>
        public static readonly string GetRoleMember = "<Req><DataInfo><RoleID>{0}</RoleID><MemVer>{1}</MemVer></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs four arguments: the role, the user login to remove, then the caller's Login and
        /// SessionID.
        /// </summary>
        public static readonly string RoleRemoveMember = "<Req><DataInfo><RoleID>{0}</RoleID><UserLogin>{1}</UserLogin></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs three arguments: RoleID, Login, SessionID.
        /// </summary>
        public static readonly string RoleDelete = "<Req><DataInfo><RoleID>{0}</RoleID></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Same Role element as RoleUpdate, but the first slot is the AppFlag the role belongs to
        /// rather than an existing RoleID. Needs five arguments, and Desc is sent empty.
        /// </summary>
        public static readonly string RoleCreate = "<Req><DataInfo><AppFlag>{0}</AppFlag><Role Name='{1}' Security='{2}' ><Desc></Desc></Role></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: RoleID, the member login, the LeadType value, then Login and
        /// SessionID.
        /// </summary>
        public static readonly string RoleAddMember = "<Req><DataInfo><RoleID>{0}</RoleID><UserLogin>{1}</UserLogin><LeadType>{2}</LeadType></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs twenty-one arguments. {0} is the parent, {1}–{9} are Org attributes, {10}/{11} are
        /// the Desc and Addr texts, {12}–{18} are Unit attributes, and {19}/{20} are the session
        /// pair.
        /// </summary>
        public static readonly string OrgCreate = "<Req><DataInfo><ParentID>{0}</ParentID><Org ID='{1}' Code='{2}' Name='{3}' SName='{4}' Type='{5}' IsUnit='{6}' Tel='{7}' Fax='{8}' FileSFlag='{9}' ><Desc>{10}</Desc><Addr>{11}</Addr><Unit Type='{12}' UserLimit='{13}' IsConfirm='{14}' LimitVisible='{15}' Post='{16}' Principal='{17}' Web='{18}' /></Org></DataInfo><UserInfo Login='{19}' SessionID='{20}' /></Req>";

        /// <summary>
        /// Same Org and Unit layout as OrgCreate, minus the ID attribute and with the target OrgID
        /// in front of it. As a result every index after {0} is one lower: Code is {1} here against
        /// {2} in OrgCreate, and the session pair lands on {18}/{19}. Arguments built for one
        /// template cannot be reused for the other.
        /// </summary>
        public static readonly string OrgUpdate = "<Req><DataInfo><OrgID>{0}</OrgID><Org Code='{1}' Name='{2}' SName='{3}' Type='{4}' IsUnit='{5}' Tel='{6}' Fax='{7}' FileSFlag='{8}' ><Desc>{9}</Desc><Addr>{10}</Addr><Unit Type='{11}' UserLimit='{12}' IsConfirm='{13}' LimitVisible='{14}' Post='{15}' Principal='{16}' Web='{17}' /></Org></DataInfo><UserInfo Login='{18}' SessionID='{19}' /></Req>";

        /// <summary>
        /// Needs three arguments: OrgID, Login, SessionID.
        /// </summary>
        public static readonly string OrgDelete = "<Req><DataInfo><OrgID>{0}</OrgID></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs five arguments: the current OrgID, the user login, the destination NewOrgID, then
        /// the session pair.
        /// </summary>
        public static readonly string OrgMoveMember = "<Req><DataInfo><OrgID>{0}</OrgID><UserLogin>{1}</UserLogin><NewOrgID>{2}</NewOrgID></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Logo {1} is element text without CDATA, so the logo content must contain no raw &lt; or
        /// &amp;. FileType is {0}. Needs four arguments.
        /// </summary>
        public static readonly string BaseSetLogo = "<Req><DataInfo><FileType>{0}</FileType><Logo>{1}</Logo></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// DataInfo is empty; only Login and SessionID vary.
        /// </summary>
        public static readonly string BaseGetLogo = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";

        /// <summary>
        /// Admin {0} is inserted as-is inside the Admin element. Needs three arguments.
        /// </summary>
        public static readonly string BaseAddSysAdmin = "<Req><DataInfo><Admin>{0}</Admin></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Same text as BaseAddSysAdmin; the add and set operations differ only in which service
        /// call the caller sends it to.
        /// </summary>
        public static readonly string BaseSetSysAdmin = "<Req><DataInfo><Admin>{0}</Admin></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs three arguments: the user whose password is reset, then the caller's Login and
        /// SessionID.
        /// </summary>
        public static readonly string UserInitPassword = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// DataInfo is empty; two arguments, Login and SessionID.
        /// </summary>
        public static readonly string BaseGetSysAdmin = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";

        /// <summary>
        /// Needs three arguments: the login to delete, then Login and SessionID.
        /// </summary>
        public static readonly string UserDelete = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs four arguments: OrgID, the user login, then Login and SessionID.
        /// </summary>
        public static readonly string OrgRemoveMember = "<Req><DataInfo><OrgID>{0}</OrgID><UserLogin>{1}</UserLogin></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Like OrgRemoveMember with a LeadType value at {2}, so the session pair moves to {3}/{4}.
        /// Needs five arguments.
        /// </summary>
        public static readonly string OrgAddMember = "<Req><DataInfo><OrgID>{0}</OrgID><UserLogin>{1}</UserLogin><LeadType>{2}</LeadType></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs twenty-six arguments. {0} is the target OrgID and {1}–{22} are User attributes in
        /// the listed order. Sign is child text at {23}, and {24}/{25} are the session pair. Ver is
        /// fixed to 0 in the text. Every other user field is a single-quoted attribute, so
        /// apostrophes in names or titles must be escaped.
        /// </summary>
        public static readonly string UserCreate = "<Req><DataInfo><OrgID>{0}</OrgID><User Ver='0' Login='{1}' Name='{2}' NamePY='{3}' Alias='{4}' Sex='{5}' Psw='{6}' PswType='{7}' VerifyExtType='{8}' Level='{9}' Code='{10}' IDCard='{11}' UKey='{12}' Secret='{13}' DTBorn='{14}'  DTJoin='{15}'  ProfQualify='{16}'  Title='{17}' Mobile='{18}' MobileCornet='{19}' Tel='{20}' Email='{21}' WeChat='{22}' ><Sign>{23}</Sign></User></DataInfo><UserInfo Login='{24}' SessionID='{25}'/></Req>";

        /// <summary>
        /// Needs four arguments: the login, the Disable value, Login and SessionID.
        /// </summary>
        public static readonly string UserEnable = "<Req><DataInfo><UserLogin>{0}</UserLogin><Disable>{1}</Disable></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// ProfileService.UserSetPhoto fills it with the query's ID, imgType and Photo, each
        /// escaped through XmlValue, followed by the session user's ID and SessionID. Photo is
        /// plain element text, so its content must survive XML parsing after escaping.
        /// </summary>
        public static readonly string UserSetPhoto = "<Req><DataInfo><UserLogin>{0}</UserLogin><PhotoType>{1}</PhotoType><Photo>{2}</Photo></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Body {1} takes raw markup for the role list. Needs four arguments.
        /// </summary>
        public static readonly string UserSetRole = "<Req><DataInfo><UserLogin>{0}</UserLogin><Body>{1}</Body></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs four arguments: the login, the AppFlag that limits which roles come back, then
        /// Login and SessionID.
        /// </summary>
        public static readonly string UserGetRole = "<Req><DataInfo><UserLogin>{0}</UserLogin><AppFlag>{1}</AppFlag></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// ProfileService.UserUpdate passes "0" for PswType {7} and VerifyExtType {8}. It passes
        /// null for Code {10}, UKey {12} and MobileCornet {19}, and string.Format writes those as
        /// empty strings, so those attributes go out as ''. Sign {23} is child text after a space
        /// that follows the User start tag. The session pair is {24}/{25}, which makes twenty-six
        /// arguments.
        /// </summary>
        public static readonly string UserUpdate = "<Req><DataInfo><UserLogin>{0}</UserLogin><User Ver='{1}' Name='{2}' NamePY='{3}' Alias='{4}' Sex='{5}' Psw='{6}' PswType='{7}' VerifyExtType='{8}' Level='{9}' Code='{10}' IDCard='{11}' UKey='{12}' Secret='{13}' DTBorn='{14}' DTJoin='{15}' ProfQualify='{16}' Title='{17}' Mobile='{18}' MobileCornet='{19}' Tel='{20}' Email='{21}' WeChat='{22}' > <Sign>{23}</Sign></User></DataInfo><UserInfo Login='{24}' SessionID='{25}' /></Req>";

        /// <summary>
        /// PswType is fixed to 0 in the text. ProfileService.UserAlterPassword supplies the login,
        /// old password and new password, all escaped through XmlValue, then the session user's ID
        /// and SessionID. Both passwords are plain element text rather than CDATA, which is why
        /// escaping them matters.
        /// </summary>
        public static readonly string UserAlterPassword = "<Req><DataInfo><UserLogin>{0}</UserLogin><UserPsw>{1}</UserPsw><UserPsw_New>{2}</UserPsw_New><PswType>0</PswType></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs seven arguments: query string, RetCount, Mode, QueryRange, OrgID, then Login and
        /// SessionID.
        /// </summary>
        public static readonly string UserQuery = "<Req><DataInfo><QueryStr>{0}</QueryStr><RetCount>{1}</RetCount><Mode>{2}</Mode><QueryRange>{3}</QueryRange><OrgID>{4}</OrgID></DataInfo><UserInfo Login='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// SessionID appears twice, as {0} inside DataInfo and as {10} in UserInfo. These are
        /// separate slots, so the caller passes the value twice if both are meant to match. Needs
        /// eleven arguments.
        /// </summary>
        public static readonly string UserQuery2 = "<Req><DataInfo><SessionID>{0}</SessionID><QueryStr>{1}</QueryStr><PageSize>{2}</PageSize><Mode>{3}</Mode><QueryRange>{4}</QueryRange><OrgID>{5}</OrgID><Filter>{6}</Filter><Order>{7}</Order><Page>{8}</Page></DataInfo><UserInfo Login='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Needs eight arguments. Paging comes from RetCount {3}, NumPerPage {4} and Page {5}, and
        /// the session pair is {6}/{7}.
        /// </summary>
        public static readonly string UserGetSubordinateLeaderList = "<Req><DataInfo><QueryStr>{0}</QueryStr><Mode>{1}</Mode><QueryRange>{2}</QueryRange><RetCount>{3}</RetCount><NumPerPage>{4}</NumPerPage><Page>{5}</Page></DataInfo><UserInfo Login='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Subordinate holds {1}{2} back to back, so two separately built lists are joined with
        /// nothing between them. The UserSetSubordinateByOrg and UserSetSubordinateByUser fragments
        /// produce Org and User items that fit those two slots. An empty string in either slot
        /// simply drops that list.
        /// </summary>
        public static readonly string UserSetSubordinate = "<Req><DataInfo><UserLogin>{0}</UserLogin><Subordinate>{1}{2}</Subordinate></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// A fragment with one Org element per organisation. The ID is a single-quoted attribute.
        /// </summary>
        public static readonly string UserSetSubordinateByOrg = "<Org ID='{0}' />";

        /// <summary>
        /// A fragment with one User element per login.
        /// </summary>
        public static readonly string UserSetSubordinateByUser = "<User Login='{0}' />";

        /// <summary>
        /// Admin {1} is inserted as-is. Needs four arguments: OrgID, admin content, Login,
        /// SessionID.
        /// </summary>
        public static readonly string OrgSetAdmin =
             "<Req><DataInfo><OrgID>{0}</OrgID><Admin>{1}</Admin></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs three arguments: OrgID, Login, SessionID.
        /// </summary>
        public static readonly string OrgGetAdmin =
           "<Req><DataInfo><OrgID>{0}</OrgID></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// A fragment with one Em entry per grantee: type, ID, display name and Purview. All four
        /// are single-quoted attributes, so apostrophes in a name must be escaped.
        /// </summary>
        public static readonly string AppSetCodeAce_Permit = "<Em Type='{0}' ID='{1}' Name='{2}' Purview='{3}' />";
        /// <summary>
        /// Ace {2} takes the concatenated AppSetCodeAce_Permit fragments. UserInfo carries Name, so
        /// six arguments are needed.
        /// </summary>
        public static readonly string AppSetCodeAce = "<Req><DataInfo><CodeDefID>{0}</CodeDefID><CodeDefName>{1}</CodeDefName><Ace>{2}</Ace></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs six arguments: CodeDefID, CodeDefName, the Json flag, then Login, Name, SessionID.
        /// </summary>
        public static readonly string AppGetCodeAce =
            "<Req><DataInfo><CodeDefID>{0}</CodeDefID><CodeDefName>{1}</CodeDefName><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs ten arguments. The code-definition pair, segment value, apply count, note and
        /// reviewer pair fill {0}–{6}, and {7}–{9} are Login, Name, SessionID. Note {4} is plain
        /// text, so its content must be escaped.
        /// </summary>
        public static readonly string CodeApply = "<Req><DataInfo><CodeDefID>{0}</CodeDefID><CodeDefName>{1}</CodeDefName><SegValue>{2}</SegValue><ApplyNum>{3}</ApplyNum><Note>{4}</Note><ReviewerID>{5}</ReviewerID><ReviewerName>{6}</ReviewerName></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /> </Req>";

        /// <summary>
        /// Needs thirteen arguments. The DataInfo SessionID {0} and the UserInfo SessionID {12} are
        /// separate slots. The date range is {6}/{7} and the sort key is {8}.
        /// </summary>
        public static readonly string CodeQuery = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><CodeDefID>{2}</CodeDefID><CodeDefName>{3}</CodeDefName><UserLogin>{4}</UserLogin><Code>{5}</Code><StartDate>{6}</StartDate><EndDate>{7}</EndDate><OrderBy>{8}</OrderBy><Json>{9}</Json></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// Needs six arguments: ApplyID, Result, Note, then Login, Name, SessionID.
        /// </summary>
        public static readonly string CodeApplyProcess = "<Req><DataInfo><ApplyID>{0}</ApplyID><Result>{1}</Result><Note>{2}</Note></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Looks up an org by its code instead of its ID. Needs four arguments.
        /// </summary>
        public static readonly string OrgGetInfoByCode = "<Req><DataInfo><OrgCode>{0}</OrgCode></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs three arguments. UserInfo has a double space before SessionID, which XML treats as
        /// ordinary whitespace between attributes.
        /// </summary>
        public static readonly string UserGetSubordinate = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{1}'  SessionID='{2}' /></Req>";

        /// <summary>
        /// Same text as UserGetSubordinate; only the service call the caller chooses tells them
        /// apart.
        /// </summary>
        public static readonly string UserGetLeader = "<Req><DataInfo><UserLogin>{0}</UserLogin></DataInfo><UserInfo Login='{1}'  SessionID='{2}' /></Req>";

        /// <summary>
        /// Leader {1} is inserted as-is, so it can take markup for one or more leaders. Needs four
        /// arguments.
        /// </summary>
        public static readonly string UserAddLeader = "<Req><DataInfo><UserLogin>{0}</UserLogin><Leader>{1}</Leader></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as UserAddLeader.
        /// </summary>
        public static readonly string UserSetLeader = "<Req><DataInfo><UserLogin>{0}</UserLogin><Leader>{1}</Leader></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as UserAddLeader.
        /// </summary>
        public static readonly string UserRemoveLeader = "<Req><DataInfo><UserLogin>{0}</UserLogin><Leader>{1}</Leader></DataInfo><UserInfo Login='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as UserSetSubordinate, including the joined {1}{2} slots.
        /// </summary>
        public static readonly string UserAddSubordinate = "<Req><DataInfo><UserLogin>{0}</UserLogin><Subordinate>{1}{2}</Subordinate></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as UserSetSubordinate; {1}{2} are joined with nothing between them.
        /// </summary>
        public static readonly string UserRemoveSubordinate = "<Req><DataInfo><UserLogin>{0}</UserLogin><Subordinate>{1}{2}</Subordinate></DataInfo><UserInfo Login='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// The indexes run out of text order. {3} and {4} sit in the Client element inside
        /// DataInfo, while {1} and {2} fill UserInfo Login and Name. So the argument order is
        /// session ID, login, name, ConnIP, ConnCName. UserInfo has no SessionID attribute; the
        /// session goes in UserSessionID instead.
        /// </summary>
        public static readonly string SignInsession = "<Req><DataInfo><UserSessionID>{0}</UserSessionID><AppType>DMS</AppType><Client Type='1' ConnIP='{3}' ConnCName='{4}' IP='' MAC='' CName='' Num='' /></DataInfo><UserInfo Login='{1}' Name='{2}'/></Req>";

        /// <summary>
        /// Password {0} is element text without CDATA, so &amp; and &lt; in it must be escaped.
        /// UserInfo carries Login and Name but no SessionID, so three arguments are enough.
        /// </summary>
        public static readonly string SignInpassword = "<Req><DataInfo><Password>{0}</Password></DataInfo><UserInfo Login='{1}' Name='{2}'/></Req>";

        /// <summary>
        /// Needs four arguments: Cause text, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Apply = "<Req><DataInfo><Cause>{0}</Cause></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string ND_CleanAll = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// {1} never appears in the text, but {2}–{4} do. So string.Format still needs five
        /// arguments, and whatever is passed second is dropped.
        /// </summary>
        public static readonly string ND_CatGetLists = "<Req><DataInfo><ParentID>{0}</ParentID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        public static readonly string ND_CatGetListss = "<Req><DataInfo><ParentID>{0}</ParentID>[<ShareOwnerID>{1}</ShareOwnerID>]</DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: CatalogID, the IncludeCatalog flag, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Doc_List = "<Req><DataInfo><CatalogID>{0}</CatalogID><IncludeCatalog>{1}</IncludeCatalog></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}'/></Req>";
        /// <summary>
        /// OrderBy is {7}, so the sort key is the last of the eight arguments even though it
        /// appears before Page {2} and NumPerPage {3} in the output.
        /// </summary>
        public static readonly string ND_Doc_GetList = "<Req><DataInfo><CatalogID>{0}</CatalogID><IncludeCatalog>{1}</IncludeCatalog><OrderBy>{7}</OrderBy><Page>{2}</Page><NumPerPage>{3}</NumPerPage></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Doc_GetInfo = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs thirteen arguments. FilePsw, FileMD5 and FileTime are fixed empty. The five text
        /// fields {4}–{8} are CDATA. {9} is raw content after Note, meant for concatenated
        /// update_ND_DOC_Attach items; an empty string there sends no attachments.
        /// </summary>
        public static readonly string ND_Doc_Update = "<Req><DataInfo><DocID>{0}</DocID><Doc FileServer='{1}' FileID='{2}' FileSize='{3}' FilePsw='' FileMD5='' FileTime='' ><Name><![CDATA[{4}]]></Name><FileName><![CDATA[{5}]]></FileName><Desc><![CDATA[{6}]]></Desc><Tags><![CDATA[{7}]]></Tags><Note><![CDATA[{8}]]></Note>{9}</Doc></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// FilePsw, FileMD5 and FileTime take {10}–{12}, after the session slots {7}–{9}. So the
        /// caller passes the session values before the file checksum and time, thirteen arguments
        /// in all.
        /// </summary>
        public static readonly string ND_DocCover = "<Req><DataInfo><DocID>{0}</DocID><Doc FileServer='{1}' FileID='{2}' FileSize='{3}' FilePsw='{10}' FileMD5='{11}' FileTime='{12}' ><Name><![CDATA[{4}]]></Name><FileName><![CDATA[{5}]]></FileName><Desc><![CDATA[{6}]]></Desc></Doc></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// Unlike ND_Doc_Attach, this attachment fragment carries an ID attribute, presumably so an
        /// existing attachment can be referred to in an update. FileName is CDATA.
        /// </summary>
        public static readonly string update_ND_DOC_Attach = "<Attach ID='{0}' FileServer='{1}' FileID='{2}' FileSize='{3}' ><FileName><![CDATA[{4}]]></FileName></Attach>";

        /// <summary>
        /// A verbatim string whose runs of spaces between tags are kept. An XML parser sees them as
        /// whitespace-only text, so the element content matches the compact templates. Needs four
        /// arguments.
        /// </summary>
        public static readonly string DMS_ExtAttr_GetInfo = @"  <Req>    <DataInfo>      <Json>{0}</Json>    </DataInfo>    <UserInfo Login='{1}' Name='{2}' SessionID='{3}' />  </Req>";

        /// <summary>
        /// {0} is the entire DataInfo content, inserted raw, so the caller builds the attribute
        /// elements itself. Needs four arguments.
        /// </summary>
        public static readonly string DMS_ExtAttr_SetInfo = @"  <Req>    <DataInfo>      {0}    </DataInfo>    <UserInfo Login='{1}' Name='{2}' SessionID='{3}' />  </Req>";

        /// <summary>
        /// Needs sixteen arguments. Ver is fixed empty. {12} is raw attachment content placed after
        /// Note, typically concatenated ND_Doc_Attach fragments, and {13}–{15} are the session
        /// triple.
        /// </summary>
        public static readonly string ND_Doc_Create = "<Req><DataInfo><CatalogID>{0}</CatalogID><Doc ClassID='{1}' Ver='' FileServer='{2}' FileID='{3}' FileSize='{4}'  FilePsw='{5}' FileMD5='{6}' FileTime='{7}'><Name><![CDATA[{8}]]></Name><FileName><![CDATA[{9}]]></FileName><Tags><![CDATA[{10}]]></Tags><Note><![CDATA[{11}]]></Note>{12}</Doc></DataInfo><UserInfo Login='{13}' Name='{14}' SessionID='{15}' /></Req>";

        /// <summary>
        /// A fragment for new attachments: file server, file ID and size as attributes, and the
        /// file name in CDATA.
        /// </summary>
        public static readonly string ND_Doc_Attach = "<Attach FileServer='{0}' FileID='{1}' FileSize='{2}' ><FileName><![CDATA[{3}]]></FileName></Attach>";

        /// <summary>
        /// {1} takes the concatenated ND_Doc_BatchCreate_doc fragments, one per file. Needs five
        /// arguments.
        /// </summary>
        public static readonly string ND_Doc_BatchCreate = "<Req><DataInfo><CatalogID>{0}</CatalogID>{1}</DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// FilePsw is fixed empty. FileName {5} is plain text here, not CDATA as in the other
        /// document templates, so the name must be escaped.
        /// </summary>
        public static readonly string ND_Doc_BatchCreate_doc = "<Doc FileServer='{0}' FileID='{1}' FileSize='{2}' FilePsw='' FileMD5='{3}' FileTime='{4}' ><FileName>{5}</FileName></Doc>";

        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string ND_GetTagList = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs seven arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {6}, and Tags {3} is plain text.
        /// </summary>
        public static readonly string ND_ByTagGetDoc = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><Tags>{3}</Tags></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// The new catalog name is in CDATA, so &amp; and &lt; pass through unescaped. Needs five
        /// arguments.
        /// </summary>
        public static readonly string ND_Catalogcreate = "<Req><DataInfo><ParentID>{0}</ParentID><CatalogName><![CDATA[{1}]]></CatalogName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same shape as ND_Catalogcreate, but {0} is the catalog being renamed rather than the
        /// parent.
        /// </summary>
        public static readonly string ND_Catalog_Rename = "<Req><DataInfo><CatalogID>{0}</CatalogID><CatalogName><![CDATA[{1}]]></CatalogName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: DocID, destination CatalogID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Doc_Move = "<Req><DataInfo><DocID>{0}</DocID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Moves a catalog under ParentID {1}. Needs five arguments.
        /// </summary>
        public static readonly string ND_Cat_Move = "<Req><DataInfo><CatalogID>{0}</CatalogID><ParentID>{1}</ParentID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        public static readonly string ND_Doc_Share = "";

        /// <summary>
        /// Needs four arguments: CatalogID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Catalog_Delete = "<Req><DataInfo><CatalogID>{0}</CatalogID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Doc_Delete = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";


        /// <summary>
        /// {1} is raw content placed after DocID, meant for concatenated ND_Add_More_Attach items.
        /// </summary>
        public static readonly string ND_Add_Attach = "<Req><DataInfo><DocID>{0}</DocID>{1}</DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Uses the element name AttachDoc, unlike the Attach element of ND_Doc_Attach, so the two
        /// fragments are not interchangeable.
        /// </summary>
        public static readonly string ND_Add_More_Attach = "<AttachDoc FileServer='{0}' FileID='{1}' FileSize='{2}' ><FileName><![CDATA[{3}]]></FileName></AttachDoc>";

        /// <summary>
        /// AttachDoc {1} is inserted as-is. Needs five arguments.
        /// </summary>
        public static readonly string ND_Del_Attach = "<Req><DataInfo><DocID>{0}</DocID><AttachDoc>{1}</AttachDoc></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as ND_Del_Attach.
        /// </summary>
        public static readonly string DMS_Del_Attach = "<Req><DataInfo><DocID>{0}</DocID><AttachDoc>{1}</AttachDoc></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// ShareObjList holds {1}{2} back to back, which fit a list of ND_Share_Doc items and a
        /// list of ND_Share_Cat items. ShareUserList {3} takes concatenated ND_Share_User items.
        /// Needs seven arguments, with InvalidDate first.
        /// </summary>
        public static readonly string ND_Share_Share = "<Req><DataInfo><InvalidDate>{0}</InvalidDate><Body><ShareObjList>{1}{2}</ShareObjList><ShareUserList>{3}</ShareUserList></Body></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// A shared-document fragment. Name and Tags are plain element text, so they must be
        /// escaped; ID and FileType are single-quoted attributes.
        /// </summary>
        public static readonly string ND_Share_Doc = "<Doc ID='{0}' FileType='{1}'><Name>{2}</Name><Tags>{3}</Tags></Doc>";
        /// <summary>
        /// A shared-catalog fragment. Here the name is an attribute rather than element text, so
        /// apostrophes in it must be escaped.
        /// </summary>
        public static readonly string ND_Share_Cat = "<Catalog ID='{0}' Name='{1}' />";

        /// <summary>
        /// A fragment for one share recipient, with ID and display name as attributes.
        /// </summary>
        public static readonly string ND_Share_User = "<User ID='{0}' Name='{1}' />";

        /// <summary>
        /// Needs six arguments: Page, NumPerPage, Order, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Share_GetOutList = "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage><Order>{2}</Order></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as ND_Share_GetOutList.
        /// </summary>
        public static readonly string ND_Share_GetInList = "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage><Order>{2}</Order></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: object type, object ID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Share_GetShareUser = "<Req><DataInfo><ShareObjType>{0}</ShareObjType><ShareObjID>{1}</ShareObjID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as ND_Share_GetShareUser.
        /// </summary>
        public static readonly string ND_Share_Unshared = "<Req><DataInfo><ShareObjType>{0}</ShareObjType><ShareObjID>{1}</ShareObjID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as ND_Share_GetOutList.
        /// </summary>
        public static readonly string DMS_Attention_GetList = "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage><Order>{2}</Order></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMS_Attention_Add = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// {0} is the whole DataInfo content, meant for concatenated DMS_DelAtten_DocID items so
        /// that several documents can be removed in one request.
        /// </summary>
        public static readonly string DMS_Attention_Del = "<Req><DataInfo>{0}</DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// A fragment with one DocID element per document.
        /// </summary>
        public static readonly string DMS_DelAtten_DocID = "<DocID>{0}</DocID>";

        /// <summary>
        /// OrderBy is {8}, placed after the session triple {5}–{7}. So the sort key is the ninth
        /// argument although it appears last in DataInfo.
        /// </summary>
        public static readonly string ND_Query_CatalogDoc = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><CatalogID>{3}</CatalogID><DocName>{4}</DocName><OrderBy>{8}</OrderBy></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs four arguments: ParentID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMS_Favorite_GetList = "<Req><DataInfo><ParentID>{0}</ParentID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// FavoriteName {1} is plain element text and must be escaped. Needs five arguments.
        /// </summary>
        public static readonly string DMS_Favorite_Create = "<Req><DataInfo><ParentID>{0}</ParentID><FavoriteName>{1}</FavoriteName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: FavoriteID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMS_Favorite_Delete = "<Req><DataInfo><FavoriteID>{0}</FavoriteID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs five arguments: FavoriteID, new name, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMS_Favorite_Rename = "<Req><DataInfo><FavoriteID>{0}</FavoriteID><FavoriteName>{1}</FavoriteName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Moves a favorite folder under ParentID {1}. Needs five arguments.
        /// </summary>
        public static readonly string DMS_Favorete_Move = "<Req><DataInfo><FavoriteID>{0}</FavoriteID><ParentID>{1}</ParentID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs seven arguments: FavoriteID, IncludeFavorite, Page, NumPerPage, then the session
        /// triple.
        /// </summary>
        public static readonly string DMS_Favorite_GetDocList = "<Req><DataInfo><FavoriteID>{0}</FavoriteID><IncludeFavorite>{1}</IncludeFavorite><Page>{2}</Page><NumPerPage>{3}</NumPerPage></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// {1} is raw content after FavoriteID, meant for concatenated DocID_DocID items.
        /// </summary>
        public static readonly string DMS_Favorite_RemoveDoc = "<Req><DataInfo><FavoriteID>{0}</FavoriteID>{1}</DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// A fragment with one DocID element per document. Its text matches DMS_DelAtten_DocID.
        /// </summary>
        public static readonly string DocID_DocID = "<DocID>{0}</DocID>";

        /// <summary>
        /// {2} is raw content after NewFavoriteID, again concatenated DocID_DocID items. Needs six
        /// arguments.
        /// </summary>
        public static readonly string DMS_Favorite_MoveDoc = "<Req><DataInfo><FavoriteID>{0}</FavoriteID><NewFavoriteID>{1}</NewFavoriteID>{2}</DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: FavoriteID, DocID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMS_Favorite_AddDoc = "<Req><DataInfo><FavoriteID>{0}</FavoriteID><DocID>{1}</DocID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Like DMS_Favorite_AddDoc, but with a CatalogID instead of a DocID.
        /// </summary>
        public static readonly string DMS_Favorite_AddCat = "<Req><DataInfo><FavoriteID>{0}</FavoriteID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as ND_Doc_GetInfo.
        /// </summary>
        public static readonly string NDDocGetInfo = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Adds ShareOwnerID {1}, which shifts the session triple to {2}–{4}. Needs five arguments.
        /// </summary>
        public static readonly string NDDocGetInfo_s = "<Req><DataInfo><DocID>{0}</DocID><ShareOwnerID>{1}</ShareOwnerID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs fourteen arguments. Name and FileName are CDATA but Note {9} and Tags {10} are
        /// plain text, unlike ND_Doc_Update where all four are CDATA.
        /// </summary>
        public static readonly string NDDocUpdateInfo = "<Req><DataInfo><DocID>{0}</DocID><Doc FileServer='{1}' FileID='{2}' FileSize='{3}' FilePsw='{4}' FileMD5='{5}' FileTime='{6}'><Name><![CDATA[{7}]]></Name><FileName><![CDATA[{8}]]></FileName><Note>{9}</Note><Tags>{10}</Tags></Doc></DataInfo><UserInfo Login='{11}' Name='{12}' SessionID='{13}' /></Req>";

        /// <summary>
        /// Checks a document name within a catalog. DocName {1} is plain text. Needs five
        /// arguments.
        /// </summary>
        public static readonly string NDDocExsit = "<Req><DataInfo><CatalogID>{0}</CatalogID><DocName>{1}</DocName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// The new name is in CDATA. Needs five arguments.
        /// </summary>
        public static readonly string ND_Doc_Rename = "<Req><DataInfo><DocID>{0}</DocID><NewName><![CDATA[{1}]]></NewName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Adds a single attachment inline instead of taking a fragment slot. Needs eight
        /// arguments, with FileName {4} in CDATA.
        /// </summary>
        public static readonly string NDDocAddAttach = "<Req><DataInfo><DocID>{0}</DocID><AttachDoc FileServer='{1}' FileID='{2}' FileSize='{3}' ><FileName><![CDATA[{4}]]></FileName></AttachDoc></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs five arguments: DocID, AttachDocID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string NDDocRemoveAttach = "<Req><DataInfo><DocID>{0}</DocID><AttachDocID>{1}</AttachDocID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string NDDocGetLink = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// LinkDoc {1} takes concatenated NDDocAddLink_Doc items.
        /// </summary>
        public static readonly string NDDocAddLink = "<Req><DataInfo><DocID>{0}</DocID><LinkDoc>{1}</LinkDoc></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// A fragment for one linked document. Name is plain text and must be escaped.
        /// </summary>
        public static readonly string NDDocAddLink_Doc = "<Doc ID='{0}'><Name>{1}</Name></Doc>";

        /// <summary>
        /// LinkDoc {1} takes concatenated NDDocRemoveLink_Doc items, which carry only an ID.
        /// </summary>
        public static readonly string NDDocRemoveLink = "<Req><DataInfo><DocID>{0}</DocID><LinkDoc>{1}</LinkDoc></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// A fragment that identifies a linked document by ID alone.
        /// </summary>
        public static readonly string NDDocRemoveLink_Doc = "<Doc ID='{0}' />";

        /// <summary>
        /// Needs six arguments: DocID, Page, NumPerPage, then Login, Name, SessionID.
        /// </summary>
        public static readonly string NDDocDiscussGetList = "<Req><DataInfo><DocID>{0}</DocID><Page>{1}</Page><NumPerPage>{2}</NumPerPage></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Discuss {1} is plain text here, while DMSDocDiscussAdd wraps the same field in CDATA.
        /// Comment text must therefore be escaped before it goes into this template.
        /// </summary>
        public static readonly string NDDocDiscussAdd = "<Req><DataInfo><DocID>{0}</DocID><Discuss>{1}</Discuss></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: DocID, DiscussID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string NDDocDiscussDelete = "<Req><DataInfo><DocID>{0}</DocID><DiscussID>{1}</DiscussID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs eight arguments: Page, NumPerPage, DocID, LogType, Operator, then Login, Name,
        /// SessionID.
        /// </summary>
        public static readonly string NDDocGetTypeLog = "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage><DocID>{2}</DocID><LogType>{3}</LogType><Operator>{4}</Operator></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs eleven arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {10}.
        /// </summary>
        public static readonly string ND_RecycleBin_GetList = "<Req><DataInfo><SessionID>{0}</SessionID> <Page>{1}</Page><Name>{2}</Name><StartDate>{3}</StartDate><EndDate>{4}</EndDate><OrderBy>{5}</OrderBy><NumPerPage>{6}</NumPerPage><Json>{7}</Json></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Restores a document into CatalogID {1}. Needs five arguments.
        /// </summary>
        public static readonly string ND_RecycleBin_Restore = "<Req><DataInfo><DocID>{0}</DocID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_RecycleBin_Delete = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string ND_RecycleBin_Clean = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// The Json element is written with a space before &gt; in both its tags, which XML allows.
        /// Its value is fixed at 0, so four arguments are enough: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string NDDocHistoryGetList = "<Req><DataInfo><DocID>{0}</DocID><Json >0</Json ></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs four arguments: HistoryID, Login, Name, SessionID.
        /// </summary>
        public static readonly string NDDocHistorySetActive = "<Req><DataInfo><HistoryID>{0}</HistoryID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same shape as NDDocHistorySetActive.
        /// </summary>
        public static readonly string NDDocHistoryDelete = "<Req><DataInfo><HistoryID>{0}</HistoryID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Clears the history of DocID {0}. Needs four arguments.
        /// </summary>
        public static readonly string NDDocHistoryClean = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs eleven arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {10}, and AppendWhere {3} is plain text inserted as-is.
        /// </summary>
        public static readonly string DMSCabinetQuery = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><QueryContent>{2}</QueryContent><AppendWhere>{3}</AppendWhere><FoundMode>{4}</FoundMode><OrderBy>{5}</OrderBy><NumPerPage>{6}</NumPerPage><Json>{7}</Json></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";
        /// <summary>
        /// Needs four arguments: CabinetID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSCabinetGetInfo = "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// BkColor through RecycleAdminName take {11}–{15}, after the session triple {8}–{10}. So
        /// the argument list runs Name/Group/Memo, session, then the trailing attributes, sixteen
        /// in all.
        /// </summary>
        public static readonly string DMSCabinetUpdate = "<Req><DataInfo><CabinetID>{0}</CabinetID><Cabinet Capacity='{1}' AdminLogin='{2}' AdminName='{3}' Status='{4}' BkColor='{11}' ImgFontStyle='{12}' ArchiveAdmin='{13}' RecycleAdminLogin='{14}' RecycleAdminName='{15}'><Name>{5}</Name><Group>{6}</Group><Memo>{7}</Memo></Cabinet></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Needs four arguments: Type, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSCabinetGetList2 = "<Req><DataInfo><Type>{0}</Type></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";
        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string DMSCabinetExterGetList = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs six arguments: PType, PID, NeedAce, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSCabinetGetList = "<Req><DataInfo><PType>{0}</PType><PID>{1}</PID><NeedAce>{2}</NeedAce></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// Same text as DMSCabinetExterGetList.
        /// </summary>
        public static readonly string DMSCabinetGetList3 = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs four arguments: CabinetID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSCabinetGetAce = "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// IsOverlay is {5}, placed before Body {1} in the text, so the flag is the last of the six
        /// arguments. Body takes concatenated DMSCabinetAce items.
        /// </summary>
        public static readonly string DMSCabinetSetAce = "<Req><DataInfo><CabinetID>{0}</CabinetID><IsOverlay>{5}</IsOverlay><Body>{1}</Body></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// A fragment for one access entry. All four values are single-quoted attributes, so names
        /// with apostrophes must be escaped.
        /// </summary>
        public static readonly string DMSCabinetAce = "<Ace EmType='{0}' EmID='{1}' EmName='{2}' Permit='{3}' />";

        /// <summary>
        /// Needs nine arguments. The DataInfo SessionID {0} is separate from the UserInfo SessionID
        /// {8}.
        /// </summary>
        public static readonly string DMSCabinetGetPreArchiveList = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><CabinetID>{3}</CabinetID><DocName>{4}</DocName><OrderBy>{5}</OrderBy></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        public static readonly string DMSCabinetQueryProject = "<Req><DataInfo>[<SessionID>{0}</SessionID><Page>{1}</Page>]<QueryContent>{2}</QueryContent><NumPerPage>{3}</NumPerPage><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> </Req>";

        /// <summary>
        /// QueryContent and QueryMode are always sent empty, and Json is fixed to 0. Ten arguments
        /// remain, the last three being the session triple.
        /// </summary>
        public static readonly string DMSCabinetRecycleBinGetList = "<Req>  <DataInfo><SessionID>{0}</SessionID>  <Page>{1}</Page><CabinetID>{2}</CabinetID><QueryContent></QueryContent><QueryMode></QueryMode><StartDate>{3}</StartDate><EndDate>{4}</EndDate><OrderBy>{5}</OrderBy><NumPerPage>{6}</NumPerPage><Json>0</Json></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// Restores DocID {1} from cabinet {0} into CatalogID {2}. Needs six arguments.
        /// </summary>
        public static readonly string DMSCabinetRecycleBinRestore = "<Req><DataInfo><CabinetID>{0}</CabinetID><DocID>{1}</DocID><CatalogID>{2}</CatalogID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: CabinetID, DocID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSCabinetRecycleBinDelete = "<Req><DataInfo><CabinetID>{0}</CabinetID><DocID>{1}</DocID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs eight arguments: ProcType, CabinetID, DocID, CatalogID, Note, then the session
        /// triple.
        /// </summary>
        public static readonly string DMSCabinetProcArchiveDoc = "<Req><DataInfo><ProcType>{0}</ProcType><CabinetID>{1}</CabinetID><DocID>{2}</DocID><CatalogID>{3}</CatalogID><Note>{4}</Note></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSDocUnarchive = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// DataInfo is empty; three arguments.
        /// </summary>
        public static readonly string DMSCabinetGetAdminList2 = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs five arguments: CabinetID, ParentID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSCatalogGetList = "<Req><DataInfo><CabinetID>{0}</CabinetID><ParentID>{1}</ParentID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// InheritACE is fixed to 1, so every catalog created through this template gets the same
        /// InheritACE value. CatalogName {2} is plain text. Needs six arguments.
        /// </summary>
        public static readonly string DMSCatalogCreate = "<Req><DataInfo><CabinetID>{0}</CabinetID><ParentID>{1}</ParentID><CatalogName>{2}</CatalogName><InheritACE>1</InheritACE></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs six arguments: CabinetID, CatalogID, the new name, then the session triple.
        /// </summary>
        public static readonly string DMSCatalogRename = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><CatalogName>{2}</CatalogName></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Moves CatalogID {1} under ParentID {2} within cabinet {0}. Needs six arguments.
        /// </summary>
        public static readonly string DMSCatalogMove = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><ParentID>{2}</ParentID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: CabinetID, CatalogID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSCatalogDelete = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same shape as DMSCatalogDelete.
        /// </summary>
        public static readonly string DMSCatalogGetAdmin = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs seven arguments: CabinetID, CatalogID, MasterID, MasterName, then the session
        /// triple.
        /// </summary>
        public static readonly string DMSCatalogSetAdmin = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><MasterID>{2}</MasterID><MasterName>{3}</MasterName></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Same shape as DMSCatalogDelete.
        /// </summary>
        public static readonly string DMSCatalogGetAce = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// IsOverlay is {6}, after the session triple {3}–{5}, so the flag is the seventh and last
        /// argument. Body {2} takes concatenated DMSCatalogAce items.
        /// </summary>
        public static readonly string DMSCatalogSetAce = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><IsOverlay>{6}</IsOverlay><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// Same text as DMSCabinetAce.
        /// </summary>
        public static readonly string DMSCatalogAce = "<Ace EmType='{0}' EmID='{1}' EmName='{2}' Permit='{3}' />";

        /// <summary>
        /// Needs five arguments: CabinetID, CatalogID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSCatGetSubCount = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Adds AllMember {2}, moving the session triple to {3}–{5}.
        /// </summary>
        public static readonly string DMSCatalogGetVisibleUser = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><AllMember>{2}</AllMember></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// Needs nine arguments. The DataInfo SessionID {3} is separate from the UserInfo SessionID
        /// {8}.
        /// </summary>
        public static readonly string DMSQueryCatalogDoc = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><DocName>{2}</DocName><SessionID>{3}</SessionID><Page>{4}</Page><NumPerPage>{5}</NumPerPage></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// Order is {8}, after the session triple {5}–{7}, so it is the ninth argument.
        /// </summary>
        public static readonly string DMSQueryDoc = "<Req><DataInfo><QueryContent>{0}</QueryContent><QueryMode>{1}</QueryMode><SessionID>{2}</SessionID><Page>{3}</Page><NumPerPage>{4}</NumPerPage><Order>{8}</Order></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        public static readonly string DMSQueryDoc3 = "<Req><DataInfo>[ <SessionID>{0}</SessionID><Page>{1}</Page>  ]<NumPerPage>{2}</NumPerPage><QueryContent>{3}</QueryContent><QueryMode>{4}</QueryMode><DocStatus>{5}</DocStatus><DocAttrs>{6}</DocAttrs><AppendWhere>{7}</AppendWhere><IncludeCatalog>{12}</IncludeCatalog><Order>{8}</Order></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /> </Req>";

        /// <summary>
        /// AppendWhere {6} sits inside CDATA, so a condition containing &lt; or &amp; passes
        /// through unescaped. IncludeCatalog is {11}, the last of twelve arguments, although it
        /// appears before Order {7}.
        /// </summary>
        public static readonly string DMSQueryDoc_where = "<Req><DataInfo><QueryContent>{0}</QueryContent><QueryMode>{1}</QueryMode><SessionID>{2}</SessionID><Page>{3}</Page><NumPerPage>{4}</NumPerPage><CabinetID>{5}</CabinetID><AppendWhere><![CDATA[{6}]]></AppendWhere><IncludeCatalog>{11}</IncludeCatalog><Order>{7}</Order></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Needs eleven arguments, and the trailing slots run backwards through the text:
        /// IncludeFileID {10}, AppendWhere {9}, OrderBy {8}. They come after the session triple
        /// {5}–{7}.
        /// </summary>
        public static readonly string DMSDocGetList = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><IncludeCatalog>{2}</IncludeCatalog><IncludeFileID>{10}</IncludeFileID><AppendWhere>{9}</AppendWhere><OrderBy>{8}</OrderBy><Page>{3}</Page><NumPerPage>{4}</NumPerPage></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// ProcessID is {4}, after the session triple {1}–{3}. Needs five arguments.
        /// </summary>
        public static readonly string DMSDocGetInfo = "<Req><DataInfo><DocID>{0}</DocID><ProcessID>{4}</ProcessID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs four arguments: FileID, Login, Name, SessionID.
        /// </summary>
        public static readonly string FileGetInfo = "<Req><DataInfo><FileID>{0}</FileID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs twenty-six arguments, {0}–{25}. FilePsw is fixed empty. {10} is raw attachment
        /// content (DMSDocAttach items), and ExtAttr {11} takes DMSDocExtAttr items. Note is {25},
        /// the last index, though it appears between Tags and Desc.
        /// </summary>
        public static readonly string DMSDocCreate = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><Doc ClassID='{2}' Code='{17}' Ver='{22}' SecretLvl='{23}' SecretName='{24}' FileServer='{3}' FileID='{4}' FileSize='{5}' FilePsw='' FileMD5='{15}' FileTime='{16}' Phase='{18}' ExpDate='{19}' Author='{20}' AuthorDepart='{21}'><Name><![CDATA[{6}]]></Name><FileName><![CDATA[{7}]]></FileName><Tags><![CDATA[{8}]]></Tags><Note><![CDATA[{25}]]></Note><Desc><![CDATA[{9}]]></Desc>{10}<ExtAttr>{11}</ExtAttr></Doc></DataInfo><UserInfo Login='{12}' Name='{13}' SessionID='{14}' /></Req>";

        /// <summary>
        /// Like DMSDocCreate, with VID {25} plus ECN {26}, ChgReason {27} and Note {28} in CDATA,
        /// so twenty-nine arguments. Note moves from {25} to {28}, so argument lists cannot be
        /// shared between the two templates.
        /// </summary>
        public static readonly string DMSUpdateDocVer = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><Doc ClassID='{2}' Code='{17}' Ver='{22}' SecretLvl='{23}' SecretName='{24}' VID='{25}'  FileServer='{3}' FileID='{4}' FileSize='{5}' FilePsw='' FileMD5='{15}' FileTime='{16}' Phase='{18}' ExpDate='{19}' Author='{20}' AuthorDepart='{21}'><Name><![CDATA[{6}]]></Name><FileName><![CDATA[{7}]]></FileName><Tags><![CDATA[{8}]]></Tags><Desc><![CDATA[{9}]]></Desc><ECN><![CDATA[{26}]]></ECN><ChgReason><![CDATA[{27}]]></ChgReason><Note><![CDATA[{28}]]></Note>{10}<ExtAttr>{11}</ExtAttr></Doc></DataInfo><UserInfo Login='{12}' Name='{13}' SessionID='{14}' /></Req>";

        /// <summary>
        /// An attachment fragment whose FileName is plain text, not CDATA, so the name must be
        /// escaped.
        /// </summary>
        public static readonly string DMSDocAttach = "<Attach FileServer='{0}' FileID='{1}' FileSize='{2}' ><FileName>{3}</FileName></Attach>";

        /// <summary>
        /// {0} is both the start and the end tag name, so the element name itself is an argument.
        /// That name must be a valid XML name, and the value {1} must be escaped.
        /// </summary>
        public static readonly string DMSDocExtAttr = "<{0}>{1}</{0}>";

        /// <summary>
        /// {2} takes concatenated DMSDocBatchCreate_Doc items. Needs six arguments.
        /// </summary>
        public static readonly string DMSDocBatchCreate = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID>{2}</DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Ver is fixed empty. Name {7} and FileName {8} are plain text and must be escaped.
        /// </summary>
        public static readonly string DMSDocBatchCreate_Doc = "<Doc ClassID='{0}' Ver='' FileServer='{1}' FileID='{2}' FileSize='{3}' FilePsw='{4}' FileMD5='{5}' FileTime='{6}' ><Name>{7}</Name><FileName>{8}</FileName></Doc>";

        /// <summary>
        /// Needs twenty-four arguments. Ver through SecretName are {17}–{22}, after the session
        /// triple {12}–{14}, and Note {23} comes last. ExtAttr {11} takes DMSDocUpdateInfo_ExtAttr
        /// items.
        /// </summary>
        public static readonly string DMSDocUpdateInfo = "<Req><DataInfo><DocID>{0}</DocID><Doc ClassID='{1}' Ver='{17}' Author='{18}' AuthorDepart='{19}' Code='{20}' SecretLvl='{21}' SecretName='{22}' FileServer='{2}' FileID='{3}' FileSize='{4}' FilePsw='{5}' FileMD5='{6}' FileTime='{7}' Phase='{15}' ExpDate='{16}'><Name><![CDATA[{8}]]></Name><FileName><![CDATA[{9}]]></FileName><Desc><![CDATA[{10}]]></Desc><Note><![CDATA[{23}]]></Note><ExtAttr>{11}</ExtAttr></Doc></DataInfo><UserInfo Login='{12}' Name='{13}' SessionID='{14}' /></Req>";

        /// <summary>
        /// Same text as DMSDocExtAttr: the tag name comes from {0}, used twice.
        /// </summary>
        public static readonly string DMSDocUpdateInfo_ExtAttr = "<{0}>{1}</{0}>";

        /// <summary>
        /// Needs six arguments: DocID, CatalogID, CabinetID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSDocMove = "<Req><DataInfo><DocID>{0}</DocID><CatalogID>{1}</CatalogID><CabinetID>{2}</CabinetID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSDocDelete = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs six arguments. The document name {2} is plain text.
        /// </summary>
        public static readonly string DMSDocExsit = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><DocName>{2}</DocName></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// ListType and Desc are always sent empty. Order is {9}, the last of ten arguments.
        /// </summary>
        public static readonly string DMSCatUpdate = "<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><Catalog ListType='' Order='{9}' GlobalEdit='{2}' MasterID='{3}' MasterName='{4}'><Name>{5}</Name><Desc></Desc></Catalog></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// Tags {1} is inserted as-is. Needs five arguments.
        /// </summary>
        public static readonly string DMSdocAddTags = "<Req><DataInfo><DocID>{0}</DocID><Tags>{1}</Tags></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// Same shape as DMSdocAddTags, without the space before &lt;/Req&gt;.
        /// </summary>
        public static readonly string DMSdocRemoveTag = "<Req><DataInfo><DocID>{0}</DocID><Tags>{1}</Tags></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSdocGetTags = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Group is {5}, after the session triple {2}–{4}. Needs six arguments.
        /// </summary>
        public static readonly string DMSTagAdd = "<Req><DataInfo><CabinetID>{0}</CabinetID><Tag>{1}</Tag><Group>{5}</Group></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: CabinetID, Tag, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSTagDel = "<Req><DataInfo><CabinetID>{0}</CabinetID><Tag>{1}</Tag></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Removes tags from one document rather than from a cabinet. Same text as DMSdocRemoveTag.
        /// </summary>
        public static readonly string DocTagDel = "<Req><DataInfo><DocID>{0}</DocID><Tags>{1}</Tags></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Group is {6}, after the session triple {3}–{5}. Needs seven arguments.
        /// </summary>
        public static readonly string DMSTagRename = "<Req><DataInfo><CabinetID>{0}</CabinetID><Tag>{1}</Tag><NewTag>{2}</NewTag><Group>{6}</Group></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as NDDocHistoryGetList, with Json fixed at 0.
        /// </summary>
        public static readonly string DMSDocHistoryGetList = "<Req><DataInfo><DocID>{0}</DocID><Json >0</Json ></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Unlike NDDocHistorySetActive, this identifies the target by DocID, not HistoryID.
        /// </summary>
        public static readonly string DMSDocHistorySetActive = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as DMSDocHistorySetActive.
        /// </summary>
        public static readonly string DMSDocHistoryDelete = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as DMSDocHistorySetActive.
        /// </summary>
        public static readonly string DMSDocHistoryClean = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as NDDocAddAttach.
        /// </summary>
        public static readonly string DMSDocAddAttach = "<Req><DataInfo><DocID>{0}</DocID><AttachDoc FileServer='{1}' FileID='{2}' FileSize='{3}' ><FileName><![CDATA[{4}]]></FileName></AttachDoc></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Same text as NDDocRemoveAttach.
        /// </summary>
        public static readonly string DMSDocRemoveAttach = "<Req><DataInfo><DocID>{0}</DocID><AttachDocID>{1}</AttachDocID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as NDDocGetLink.
        /// </summary>
        public static readonly string DMSDocGetLink = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// LinkDoc {1} takes concatenated DMSDocAddLink_Doc items.
        /// </summary>
        public static readonly string DMSDocAddLink = "<Req><DataInfo><DocID>{0}</DocID><LinkDoc>{1}</LinkDoc></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as NDDocAddLink_Doc. Name is plain text.
        /// </summary>
        public static readonly string DMSDocAddLink_Doc = "<Doc ID='{0}'><Name>{1}</Name></Doc>";

        /// <summary>
        /// LinkDoc {1} takes concatenated DMSDocRemoveLink_Doc items.
        /// </summary>
        public static readonly string DMSDocRemoveLink = "<Req><DataInfo><DocID>{0}</DocID><LinkDoc>{1}</LinkDoc></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Identifies a linked document by ID alone.
        /// </summary>
        public static readonly string DMSDocRemoveLink_Doc = "<Doc ID='{0}' />";

        /// <summary>
        /// Needs seven arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {6}.
        /// </summary>
        public static readonly string DMSDocDiscussGetList = "<Req><DataInfo><SessionID>{0}</SessionID><DocID>{1}</DocID><Page>{2}</Page><NumPerPage>{3}</NumPerPage></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Discuss {1} sits inside CDATA, so comment text with &amp; or &lt; needs no escaping.
        /// </summary>
        public static readonly string DMSDocDiscussAdd = "<Req><DataInfo><DocID>{0}</DocID><Discuss><![CDATA[{1}]]></Discuss></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: DocID, DiscussID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSDocDiscussDelete = "<Req><DataInfo><DocID>{0}</DocID><DiscussID>{1}</DiscussID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSDocGetEvaluation = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Evaluation {1} is inserted as-is. Needs five arguments.
        /// </summary>
        public static readonly string DMSDocAddEvaluation = "<Req><DataInfo><DocID>{0}</DocID><Evaluation>{1}</Evaluation></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same shape as DMSDocGetEvaluation.
        /// </summary>
        public static readonly string DMSDocDelEvaluation = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs six arguments: DocID, OpType, Note, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSDocOpRegister = "<Req><DataInfo><DocID>{0}</DocID><OpType>{1}</OpType><Note>{2}</Note></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as NDDocGetTypeLog.
        /// </summary>
        public static readonly string DMSDocGetTypeLog = "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage><DocID>{2}</DocID><LogType>{3}</LogType><Operator>{4}</Operator></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs six arguments: DocID, ActionType, Cause, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSdocApply = "<Req><DataInfo><DocID>{0}</DocID><ActionType>{1}</ActionType><Cause>{2}</Cause></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs seven arguments: ClassType, ClassStyle, NeedAce, Json, then the session triple.
        /// </summary>
        public static readonly string ClassGetList = "<Req><DataInfo><ClassType>{0}</ClassType><ClassStyle>{1}</ClassStyle><NeedAce>{2}</NeedAce><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs five arguments: ClassID, Json, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ClassGetInfo = "<Req><DataInfo><ClassID>{0}</ClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Looks up a class by name instead of ID.
        /// </summary>
        public static readonly string ClassGetInfos = "<Req><DataInfo><ClassName>{0}</ClassName><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130623_文档版本---根据id获取属性
        /// </summary>
        public static readonly string ClassGetAttrs = "<Req><DataInfo><ClassID>{0}</ClassID><GroupName>{1}</GroupName><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";


        /// <summary>
        /// Needs four arguments: CabinetID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMSTagGetList = "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs seven arguments. Tags {1} is inserted as-is.
        /// </summary>
        public static readonly string DMSTagQueryDoc = "<Req><DataInfo><CabinetID>{0}</CabinetID><Tags>{1}</Tags><Page>{2}</Page><NumPerPage>{3}</NumPerPage></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// ObjAttr {2} takes concatenated DataObjCreate_ClassAttr items. Needs six arguments.
        /// </summary>
        public static readonly string DataObjCreate = "<Req><DataInfo><ClassID>{0}</ClassID><MasterObjID>{1}</MasterObjID><ObjAttr>{2}</ObjAttr></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// The attribute name {0} becomes the tag name at both ends, so it must be a valid XML
        /// name.
        /// </summary>
        public static readonly string DataObjCreate_ClassAttr = "<{0}>{1}</{0}>";

        /// <summary>
        /// ObjAttr {2} takes DataObjUpdate_ClassAttr items, and LogType {3} follows. Needs seven
        /// arguments.
        /// </summary>
        public static readonly string DataObjUpdate = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><ObjAttr>{2}</ObjAttr><LogType>{3}</LogType></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";
        /// <summary>
        /// Same text as DataObjCreate_ClassAttr.
        /// </summary>
        public static readonly string DataObjUpdate_ClassAttr = "<{0}>{1}</{0}>";

        /// <summary>
        /// Same shape as DataObjCreate, but with ObjID in place of MasterObjID.
        /// </summary>
        public static readonly string DataObjSetValue = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><ObjAttr>{2}</ObjAttr></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// Same text as DataObjCreate_ClassAttr.
        /// </summary>
        public static readonly string DataObjSetValue_ClassAttr = "<{0}>{1}</{0}>";

        /// <summary>
        /// Needs eight arguments, with CheckCompose {4} before the session triple.
        /// </summary>
        public static readonly string DataObjGetInfo = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><Attrs>{2}</Attrs><Json>{3}</Json><CheckCompose>{4}</CheckCompose></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";
        /// <summary>
        /// DataObjGetInfo without CheckCompose, so the session triple moves to {4}–{6}.
        /// </summary>
        public static readonly string DataObjGetInfo2 = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><Attrs>{2}</Attrs><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs six arguments: ClassID, ObjID, Json, then the session triple.
        /// </summary>
        public static readonly string DataObjGetMasterObj = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: ClassID, ObjID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DataObjDelete = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs six arguments: ClassID, ObjID, Json, then the session triple.
        /// </summary>
        public static readonly string DataObjGetAttachList = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// AttachList {3} takes concatenated DataObjAddAttach_Attach items. Needs seven arguments.
        /// </summary>
        public static readonly string DataObjAddAttach = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><Json>{2}</Json><AttachList>{3}</AttachList></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";
        /// <summary>
        /// FileName {3} is plain text and must be escaped.
        /// </summary>
        public static readonly string DataObjAddAttach_Attach = "<Attach FileServer='{0}' FileID='{1}' FileSize='{2}'><FileName>{3}</FileName></Attach>";
        /// <summary>
        /// AttachIDs {2} is inserted as-is. Needs six arguments.
        /// </summary>
        public static readonly string DataObjDeleteAttach = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><AttachIDs>{2}</AttachIDs></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs six arguments: ClassID, ObjID, Status, then the session triple.
        /// </summary>
        public static readonly string DataObjSetStatus = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><Status>{2}</Status></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs seven arguments: ClassID, ObjID, SubClassID, Json, then the session triple.
        /// </summary>
        public static readonly string DataObjGetSubObjList = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><SubClassID>{2}</SubClassID><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// PrjRelType is {11}, after the session triple {8}–{10}, so it is the twelfth argument.
        /// QueryCondition {3} is inserted as-is.
        /// </summary>
        public static readonly string DataObjQuery = "<Req><DataInfo><SessionID>{0}</SessionID><ClassID>{1}</ClassID><Attrs>{2}</Attrs><QueryCondition>{3}</QueryCondition><PrjRelType>{11}</PrjRelType><OrderBy>{4}</OrderBy><Page>{5}</Page><NumPerPage>{6}</NumPerPage><Json>{7}</Json></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";
        /// <summary>
        /// Needs thirteen arguments. The DataInfo SessionID {0} and the UserInfo SessionID {12} are
        /// separate slots.
        /// </summary>
        public static readonly string DataObjQueryMaintain = "<Req><DataInfo><SessionID>{0}</SessionID><ClassID>{1}</ClassID><Attrs>{2}</Attrs><MaintainType>{3}</MaintainType><MaintainID>{4}</MaintainID><QueryCondition>{5}</QueryCondition><OrderBy>{6}</OrderBy><Page>{7}</Page><NumPerPage>{8}</NumPerPage><Json>{9}</Json></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// WFDef {2} sits inside CDATA. Needs eight arguments.
        /// </summary>
        public static readonly string DataObjCheckIn = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><WFDef><![CDATA[{2}]]></WFDef><Cause>{3}</Cause><FromType>{4}</FromType></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// ActionType is {5} and FromType is {4}, but ActionType appears first in the text, so the
        /// argument order differs from the element order. Needs nine arguments.
        /// </summary>
        public static readonly string DataObjSubmitProcess = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><WFDef><![CDATA[{2}]]></WFDef><Cause>{3}</Cause><ActionType>{5}</ActionType><FromType>{4}</FromType></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// Needs six arguments: ObjVID, Model, Json, then the session triple.
        /// </summary>
        public static readonly string DataObjGetUseDepart = "<Req><DataInfo><ObjVID>{0}</ObjVID><Model>{1}</Model><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// LogInfo {3} is plain text. Needs seven arguments.
        /// </summary>
        public static readonly string DataObjAddLog = "<Req><DataInfo><ClassID>{0}</ClassID><ObjID>{1}</ObjID><LogType>{2}</LogType><LogInfo>{3}</LogInfo></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs twelve arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {11}.
        /// </summary>
        public static readonly string DataObjQueryTypeLog = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><ClassID>{3}</ClassID><ObjID>{4}</ObjID><LogType>{5}</LogType><Operator>{6}</Operator><OrderBy>{7}</OrderBy><Json>{8}</Json></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";

        /// <summary>
        /// Needs five arguments: ClassID, Json, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ClassGridStyleGetList = "<Req><DataInfo><ClassID>{0}</ClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs six arguments: ClassID, StyleName, Json, then the session triple.
        /// </summary>
        public static readonly string ClassGridStyleGetInfo = "<Req><DataInfo><ClassID>{0}</ClassID><StyleName>{1}</StyleName><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs four arguments: ClassID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ClassGridStyleGetDefaultInfo = "<Req><DataInfo><ClassID>{0}</ClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs six arguments: MasterClassID, NeedAce, Json, then the session triple.
        /// </summary>
        public static readonly string ClassComposeGetList = "<Req><DataInfo><MasterClassID>{0}</MasterClassID><NeedAce>{1}</NeedAce><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: ComposeClassID, Json, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ClassComposeGetInfo = "<Req><DataInfo><ComposeClassID>{0}</ComposeClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// composeclsid长度，新增只去掉最后的sssd,其它去掉sssc和最后一个s
        /// </summary>
        public static readonly string DataObjComposeGetList = "<Req><DataInfo><MasterClassID>{0}</MasterClassID><MasterObjID>{1}</MasterObjID><ComposeClassID>{2}</ComposeClassID><DataClassID>{3}</DataClassID><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// ComposeList {4} takes concatenated DataObjComposeAdd_ComposeObj items. Needs eight
        /// arguments.
        /// </summary>
        public static readonly string DataObjComposeAdd = "<Req><DataInfo><MasterClassID>{0}</MasterClassID><MasterObjID>{1}</MasterObjID><ComposeClassID>{2}</ComposeClassID><Json>{3}</Json><ComposeList>{4}</ComposeList></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";
        /// <summary>
        /// Needs twelve arguments per item: nine attributes {0}–{8}, then ObjName, Note and Route
        /// as plain text.
        /// </summary>
        public static readonly string DataObjComposeAdd_ComposeObj = "<ComposeObj Order='{0}' ClassID='{1}' ObjID='{2}' ObjVID='{3}' Effect='{4}' Invalid='{5}' Quantity='{6}' PState='{7}' RestrictID='{8}'><ObjName>{9}</ObjName><Note>{10}</Note><Route>{11}</Route></ComposeObj>";

        /// <summary>
        /// {4} is raw content after ComposeID, meant for DataObjComposeUpd_ComposeObj items. Needs
        /// eight arguments.
        /// </summary>
        public static readonly string DataObjComposeUpdate = "<Req><DataInfo><MasterClassID>{0}</MasterClassID><MasterObjID>{1}</MasterObjID><ComposeClassID>{2}</ComposeClassID><ComposeID>{3}</ComposeID>{4}</DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";
        /// <summary>
        /// Has fewer attributes than the add fragment. Quantity is {4} here, ahead of Effect {5}
        /// and Invalid {6}, while the add fragment puts Effect and Invalid first. The spaces around
        /// the child elements become whitespace text.
        /// </summary>
        public static readonly string DataObjComposeUpd_ComposeObj = "<ComposeObj Order='{0}' ClassID='{1}' ObjID='{2}' ObjVID='{3}' Quantity='{4}' Effect='{5}' Invalid='{6}'> <ObjName>{7}</ObjName> <Note>{8}</Note></ComposeObj>";

        /// <summary>
        /// Needs seven arguments: MasterClassID, MasterObjID, ComposeClassID, ComposeID, then the
        /// session triple.
        /// </summary>
        public static readonly string DataObjComposeRemove = "<Req><DataInfo><MasterClassID>{0}</MasterClassID><MasterObjID>{1}</MasterObjID><ComposeClassID>{2}</ComposeClassID><ComposeID>{3}</ComposeID></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs fifteen arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {14}.
        /// </summary>
        public static readonly string DataObjComposeGetListByBOM = "<Req><DataInfo><SessionID>{0}</SessionID> <Page>{1}</Page><ItemCode>{2}</ItemCode><BomType>{3}</BomType><Status>{4}</Status><ExpandDate>{5}</ExpandDate><OnlyOneLvl>{6}</OnlyOneLvl><MakeRoute>{7}</MakeRoute><AssemRoute>{8}</AssemRoute><ComposeDataClassID>{9}</ComposeDataClassID><NumPerPage>{10}</NumPerPage><Json>{11}</Json></DataInfo><UserInfo Login='{12}' Name='{13}' SessionID='{14}' /></Req>";


        /// <summary>
        /// Needs twelve arguments. The date range is {6}/{7}.
        /// </summary>
        public static readonly string DMSQueryUserTypeLog = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><OpType>{3}</OpType><UserLogin>{4}</UserLogin><ObjName>{5}</ObjName><StartDate>{6}</StartDate><EndDate>{7}</EndDate><OrderBy>{8}</OrderBy></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";

        /// <summary>
        /// Needs eleven arguments. ListOnlyExceed {7} comes just before the session triple
        /// {8}–{10}.
        /// </summary>
        public static readonly string DMSQueryUserOperateReport = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><UserLogin>{3}</UserLogin><StartDate>{4}</StartDate><EndDate>{5}</EndDate><OrderBy>{6}</OrderBy><ListOnlyExceed>{7}</ListOnlyExceed></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Needs thirteen arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {12}.
        /// </summary>
        public static readonly string DMS_RecycleBin_GetList = "<Req><DataInfo><SessionID>{0}</SessionID> <Page>{1}</Page><CabinetID>{2}</CabinetID><QueryContent>{3}</QueryContent><QueryMode>{4}</QueryMode><StartDate>{5}</StartDate><EndDate>{6}</EndDate><OrderBy>{7}</OrderBy><NumPerPage>{8}</NumPerPage><Json>{9}</Json></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// Same text as DMSCabinetRecycleBinRestore.
        /// </summary>
        public static readonly string DMS_RecycleBin_Restore = "<Req><DataInfo><CabinetID>{0}</CabinetID><DocID>{1}</DocID><CatalogID>{2}</CatalogID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as DMSCabinetRecycleBinDelete.
        /// </summary>
        public static readonly string DMS_RecycleBin_Delete = "<Req><DataInfo><CabinetID>{0}</CabinetID><DocID>{1}</DocID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: CabinetID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMS_RecycleBin_Clean = "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs ten arguments. FileName and Note are plain text.
        /// </summary>
        public static readonly string ProFileCreate = "<Req><DataInfo><Doc FileServer='{0}' FileID='{1}' FileSize='{2}' FileMD5='{3}' FileTime='{4}'><FileName>{5}</FileName><Note>{6}</Note></Doc></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ProFileGetInfo = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs eleven arguments. FileName {6} and Note {7} are plain text.
        /// </summary>
        public static readonly string ProFileUpdateInfo = "<Req><DataInfo><DocID>{0}</DocID><Doc FileServer='{1}' FileID='{2}' FileSize='{3}' FileMD5='{4}' FileTime='{5}'><FileName>{6}</FileName><Note>{7}</Note></Doc></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Needs four arguments: DocID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ProFileDelete = "<Req><DataInfo><DocID>{0}</DocID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Content joins {4}{5}{6} with no separator. ContentType and MsgSource are fixed in the
        /// text. Needs twelve arguments.
        /// </summary>
        public static readonly string Msg_send = "<Req><DataInfo><Msg Sender='{0}' SenderName='{1}' Receiver='{2}' ReceiverName='{3}' ContentType='Text/Text' MsgSource='普通'><Content>{4}{5}{6}</Content><Note>{7}</Note><Data>{8}</Data></Msg></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";
        /// <summary>
        /// Like Msg_send, but ContentType is a slot {4} and Content is a single value {5}. Needs
        /// eleven arguments.
        /// </summary>
        public static readonly string Msg_send1 = "<Req><DataInfo><Msg Sender='{0}' SenderName='{1}' Receiver='{2}' ReceiverName='{3}' ContentType='{4}' MsgSource='普通'><Content>{5}</Content><Note>{6}</Note><Data>{7}</Data></Msg></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";
        /// <summary>
        /// Content sits inside CDATA. ReceiverList {9} is inserted as-is, and there are no Receiver
        /// attributes. Needs thirteen arguments.
        /// </summary>
        public static readonly string Msg_send2 = "<Req><DataInfo><Msg Sender='{0}' SenderName='{1}' ContentType='{2}' MsgSource='{3}' AppType='{4}' RecMsg='{5}'><Content><![CDATA[{6}]]></Content><Note>{7}</Note><Data>{8}</Data><ReceiverList>{9}</ReceiverList></Msg></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// A fragment for one named property. Its value {1} is plain text.
        /// </summary>
        public static readonly string MsgSendAddIn_Property = "<Property Name='{0}'>{1}</Property>";
        /// <summary>
        /// {6} takes concatenated MsgSendAddIn_Property items after Content. Needs ten arguments.
        /// </summary>
        public static readonly string MsgSendAddIn = "<Req><DataInfo><Msg AddIn='{0}' Receiver='{1}' ContentType='{2}' AppType='{3}'><Subject><![CDATA[{4}]]></Subject><Content><![CDATA[{5}]]></Content>{6}</Msg></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";
        /// <summary>
        /// Content {8} sits inside CDATA. Needs fourteen arguments.
        /// </summary>
        public static readonly string MsgSend = "<Req><DataInfo><Msg Sender='{0}' SenderName='{1}' Receiver='{2}' ReceiverName='{3}' ContentType='{4}' MsgSource='{5}' AppType='{6}' RecMsg='{7}'><Content><![CDATA[{8}]]></Content><Note>{9}</Note><Data>{10}</Data></Msg></DataInfo><UserInfo Login='{11}' Name='{12}' SessionID='{13}' /></Req>";
        

        /// <summary>
        /// Json is fixed to 1. Needs four arguments.
        /// </summary>
        public static readonly string ContactGetList = "<Req><DataInfo><UserLogin>{0}</UserLogin><Json>1</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same shape as ContactGetList.
        /// </summary>
        public static readonly string CrowdGetList = "<Req><DataInfo><UserLogin>{0}</UserLogin><Json>1</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Json is fixed to 1. Needs four arguments: CrowdID, Login, Name, SessionID.
        /// </summary>
        public static readonly string CrowdGetMember = "<Req><DataInfo><CrowdID>{0}</CrowdID><Json>1</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// ListVer is always sent empty, and UserInfo has no Name. Needs two arguments.
        /// </summary>
        public static readonly string UserContactGetGroupList = "<Req><DataInfo><ListVer></ListVer></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";

        /// <summary>
        /// ListVer is always sent empty. Needs three arguments: GroupID, Login, SessionID.
        /// </summary>
        public static readonly string UserContactGetGroupMember = "<Req><DataInfo><GroupID>{0}</GroupID><ListVer></ListVer></DataInfo><UserInfo Login='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Form through FileSFlag take {17}–{23}, after the session triple {14}–{16}. That makes
        /// twenty-four arguments, with the trailing attributes passed last.
        /// </summary>
        public static readonly string ClassAdd = "<Req><DataInfo><Class Name='{0}' Type='{1}' HasAce='{2}' VerCtrl='{3}' ECN='{4}' MasterClassID='{5}' HasAttach='{6}' BkColor='{7}' ImgFontStyle='{8}' Style='{9}' Form='{17}'  HasLog='{18}' HasTag='{19}' HasMaintain='{20}' HasFile='{21}' HasMdfRec='{22}' FileSFlag='{23}'><Desc>{10}</Desc><DispFormat>{11}</DispFormat><ListDispFormat>{12}</ListDispFormat></Class><Json>{13}</Json></DataInfo><UserInfo Login='{14}' Name='{15}' SessionID='{16}' /></Req>";

        /// <summary>
        /// Needs four arguments: ClassID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ClassDel = "<Req><DataInfo><ClassID>{0}</ClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same as ClassAdd with ClassID {0} in front, so every other index is one higher. Needs
        /// twenty-five arguments.
        /// </summary>
        public static readonly string ClassUpdate = "<Req><DataInfo><ClassID>{0}</ClassID><Class Name='{1}' Type='{2}' HasAce='{3}' VerCtrl='{4}' ECN='{5}' MasterClassID='{6}'  HasAttach='{7}' BkColor='{8}' ImgFontStyle='{9}' Style='{10}' Form='{18}' HasLog='{19}' HasTag='{20}' HasMaintain='{21}' HasFile='{22}' HasMdfRec='{23}' FileSFlag='{24}'><Desc>{11}</Desc><DispFormat>{12}</DispFormat><ListDispFormat>{13}</ListDispFormat></Class><Json>{14}</Json></DataInfo><UserInfo Login='{15}' Name='{16}' SessionID='{17}' /></Req>";

        /// <summary>
        /// Same text as ClassGetInfo.
        /// </summary>
        public static readonly string ClassInfo = "<Req><DataInfo><ClassID>{0}</ClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: ClassID, Login, Name, SessionID.
        /// </summary>
        public static readonly string Class_ctetab = "<Req><DataInfo><ClassID>{0}</ClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs nine arguments: ClassID, five Group attributes, then the session triple.
        /// </summary>
        public static readonly string Class_AttrGroup_Add = "<Req><DataInfo><ClassID>{0}</ClassID><Group Name='{1}' Order='{2}' HasAce='{3}'  BkColor='{4}' ImgFontStyle='{5}' /></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";
        /// <summary>
        /// GroupName {1} names the existing group, and Name {2} is its new name; they are separate
        /// slots. Needs ten arguments.
        /// </summary>
        public static readonly string Class_AttrGroup_Update = "<Req><DataInfo><ClassID>{0}</ClassID><GroupName>{1}</GroupName><Group Name='{2}' Order='{3}' HasAce='{4}'  BkColor='{5}' ImgFontStyle='{6}' /></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// Needs five arguments: ClassID, GroupName, then Login, Name, SessionID.
        /// </summary>
        public static readonly string Class_AttrGroup_Del = "<Req><DataInfo><ClassID>{0}</ClassID><GroupName>{1}</GroupName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs six arguments: ClassID, GroupName, Json, then the session triple.
        /// </summary>
        public static readonly string Class_AttrGroup_GetAce = "<Req><DataInfo><ClassID>{0}</ClassID><GroupName>{1}</GroupName><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Body {2} takes concatenated Ace items. Needs six arguments.
        /// </summary>
        public static readonly string Class_AtterGroup_SetAce = "<Req><DataInfo><ClassID>{0}</ClassID><GroupName>{1}</GroupName><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs four arguments: ClassID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ClassGetAce = "<Req><DataInfo><ClassID>{0}</ClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Body {1} takes concatenated Ace items.
        /// </summary>
        public static readonly string ClassSetAce = "<Req><DataInfo><ClassID>{0}</ClassID><Body>{1}</Body></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Same text as DMSCabinetAce.
        /// </summary>
        public static readonly string Ace = "<Ace EmType='{0}' EmID='{1}' EmName='{2}' Permit='{3}' />";

        /// <summary>
        /// Same shape as ClassGetAce.
        /// </summary>
        public static readonly string Class_GetAttrs = "<Req><DataInfo><ClassID>{0}</ClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Body {1} takes concatenated Class_attrs items.
        /// </summary>
        public static readonly string Class_SetAttrs = "<Req><DataInfo><ClassID>{0}</ClassID><Body>{1}</Body></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// The attribute flag is written as IsNotEmpty here but as NotEmpty in Class_AddAttrs, so
        /// the two attribute layouts are not interchangeable. Desc {9} is plain text.
        /// </summary>
        public static readonly string Class_attrs = "<Attr Name='{0}' Type='{1}' Size='{2}' IsNotEmpty='{3}' DefValue='{4}' DictName='{5}' Width='{6}' Height='{7}' GroupName='{8}'><Desc>{9}</Desc></Attr>";

        /// <summary>
        /// DefValue {6} is a child element, not an attribute, so it appears after the attribute
        /// slots {7}–{17}. Needs twenty-five arguments.
        /// </summary>
        public static readonly string Class_AddAttrs = "<Req><DataInfo><ClassID>{0}</ClassID><GroupName>{1}</GroupName><Attr Name='{2}' Type='{3}' Size='{4}' NotEmpty='{5}' Order='{7}' DictName='{8}' RelCls='{9}' Width='{10}' Height='{11}' HasAce='{12}' CanShow='{13}' CanQuery='{14}' ReadOnly='{15}' IsKey='{16}' IsFixed='{17}' ><DefValue>{6}</DefValue><DispName>{18}</DispName><Desc>{19}</Desc><RefCondition>{20}</RefCondition><ActionDef>{21}</ActionDef></Attr></DataInfo><UserInfo Login='{22}' Name='{23}' SessionID='{24}' /></Req>";

        /// <summary>
        /// Needs six arguments: ClassID, AttrName, Json, then the session triple.
        /// </summary>
        public static readonly string ClassGetAttrAce = "<Req><DataInfo><ClassID>{0}</ClassID><AttrName>{1}</AttrName><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Body {2} takes concatenated Ace items.
        /// </summary>
        public static readonly string ClassSetAttrAce = "<Req><DataInfo><ClassID>{0}</ClassID><AttrName>{1}</AttrName><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: ClassID, AttrName, then Login, Name, SessionID.
        /// </summary>
        public static readonly string Class_RemoveAttrs = "<Req><DataInfo><ClassID>{0}</ClassID><AttrName>{1}</AttrName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same as Class_AddAttrs with AttrName {1} in front, so every later index is one higher.
        /// Needs twenty-six arguments.
        /// </summary>
        public static readonly string Class_UpdateAttrs = "<Req><DataInfo><ClassID>{0}</ClassID><AttrName>{1}</AttrName><GroupName>{2}</GroupName><Attr Name='{3}' Type='{4}' Size='{5}' NotEmpty='{6}' Order='{8}' DictName='{9}' RelCls='{10}' Width='{11}' Height='{12}' HasAce='{13}' CanShow='{14}' CanQuery='{15}' ReadOnly='{16}' IsKey='{17}' IsFixed='{18}' ><DefValue>{7}</DefValue><DispName>{19}</DispName><Desc>{20}</Desc><RefCondition>{21}</RefCondition><ActionDef>{22}</ActionDef></Attr></DataInfo><UserInfo Login='{23}' Name='{24}' SessionID='{25}' /></Req>";

        /// <summary>
        /// Needs six arguments: ClassID, WFType, NeedAce, then the session triple.
        /// </summary>
        public static readonly string WF_Def_GetList = "<Req><DataInfo><ClassID>{0}</ClassID><WFType>{1}</WFType><NeedAce>{2}</NeedAce></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// StepDef {4} takes concatenated WF_Def_step_null items. Needs nine arguments.
        /// </summary>
        public static readonly string WF_Def_Crate =
            "<Req><DataInfo><WFDef ClassID='{0}' Type='{1}' HasAce='{2}'><Name>{3}</Name><StepDef>{4}</StepDef><Desc>{5}</Desc></WFDef></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";
        /// <summary>
        /// {3} is the step's content, meant for concatenated user, role and org fragments. Optional
        /// is {4}, so the content slot comes before it in the argument list.
        /// </summary>
        public static readonly string WF_Def_step_null = "<Step Name='{0}' Type='{1}' Show='{2}' Optional='{4}' SignName='{5}' SignDate='{6}' Suggestion='{7}'>{3}</Step>";
        /// <summary>
        /// A fragment for one step participant of type user.
        /// </summary>
        public static readonly string WF_Def_step_user = "<User ID='{0}' Name='{1}' />";
        /// <summary>
        /// A fragment for one step participant of type role.
        /// </summary>
        public static readonly string WF_Def_step_role = "<Role ID='{0}' Name='{1}' />";
        /// <summary>
        /// A fragment for one step participant of type department.
        /// </summary>
        public static readonly string WF_Def_step_org = "<Depart ID='{0}' Name='{1}' />";
        /// <summary>
        /// Same text as AppSetCodeAce_Permit.
        /// </summary>
        public static readonly string WF_Def_Crate_control_em = "<Em Type='{0}' ID='{1}' Name='{2}' Purview='{3}' />";

        /// <summary>
        /// Ace {1} takes concatenated WF_Def_Crate_control_em items.
        /// </summary>
        public static readonly string WF_Def_Grate_control_SetAce = "<Req><DataInfo><WFDefID>{0}</WFDefID><Ace>{1}</Ace></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// WF_Def_Crate with WFDefID {0} in front, so every later index is one higher. Needs ten
        /// arguments.
        /// </summary>
        public static readonly string WF_Def_Update =
            "<Req><DataInfo><WFDefID>{0}</WFDefID><WFDef ClassID='{1}' Type='{2}' HasAce='{3}'><Name>{4}</Name><StepDef>{5}</StepDef><Desc>{6}</Desc></WFDef></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// Needs four arguments: WFDefID, Login, Name, SessionID.
        /// </summary>
        public static readonly string WF_Def_GetInfo = "<Req><DataInfo><WFDefID>{0}</WFDefID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as WF_Def_GetInfo.
        /// </summary>
        public static readonly string WF_Def_GetAce = "<Req><DataInfo><WFDefID>{0}</WFDefID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as WF_Def_GetInfo.
        /// </summary>
        public static readonly string WF_Def_Delete = "<Req><DataInfo><WFDefID>{0}</WFDefID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";


        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string Param_GetList = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// ParamValue {2} sits inside CDATA; the other fields are plain text. Needs eight
        /// arguments.
        /// </summary>
        public static readonly string Param_Set = "<Req><DataInfo><ParamCode>{0}</ParamCode><ParamName>{1}</ParamName><ParamValue><![CDATA[{2}]]></ParamValue><ParamGroup>{3}</ParamGroup><ParamType>{4}</ParamType></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Has no UserInfo element, so a single argument, the parameter code, fills it.
        /// </summary>
        public static readonly string ParamGet = "<Req><DataInfo><ParamCode>{0}</ParamCode></DataInfo></Req>";

        /// <summary>
        /// SessionID is fixed empty in the text, so only BlobID, Login and Name vary.
        /// </summary>
        public static readonly string LongStrLoad = "<Req><DataInfo><BlobID>{0}</BlobID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='' /></Req>";

        /// <summary>
        /// Content {1} sits inside CDATA. Needs five arguments.
        /// </summary>
        public static readonly string LongStrSave = "<Req><DataInfo><BlobID>{0}</BlobID><Content><![CDATA[{1}]]></Content></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: ClassID, bJson, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ClassGetEventList = "<Req><DataInfo><ClassID>{0}</ClassID><bJson>{1}</bJson></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Needs seven arguments. Desc {3} is plain text.
        /// </summary>
        public static readonly string ClassAddEvent = "<Req><DataInfo><ClassID>{0}</ClassID><Event Type='{1}' Func='{2}'><Desc>{3}</Desc></Event></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";
        /// <summary>
        /// EventType {1} names the existing event, and Type {2} is its new type. Needs eight
        /// arguments.
        /// </summary>
        public static readonly string ClassUpdateEvent = "<Req><DataInfo><ClassID>{0}</ClassID><EventType>{1}</EventType><Event Type='{2}' Func='{3}'><Desc>{4}</Desc></Event></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";
        /// <summary>
        /// Needs five arguments: ClassID, EventType, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ClassDeleteEvent = "<Req><DataInfo><ClassID>{0}</ClassID><EventType>{1}</EventType></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        #region 前后端交互方式所涉及的xml格式

        /// <summary>
        /// Same text as ClassGridStyleGetList.
        /// </summary>
        public static readonly string Class_GridStyle_GetList = "<Req><DataInfo><ClassID>{0}</ClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// StyleDef {3} is plain text inserted as-is. Needs seven arguments.
        /// </summary>
        public static readonly string Class_GridStyle_Add = "<Req><DataInfo><ClassID>{0}</ClassID><GridStyle IsDefault='{1}'><Name>{2}</Name><StyleDef>{3}</StyleDef></GridStyle></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// StyleName {1} names the existing style, and Name {3} is its new name. Needs eight
        /// arguments.
        /// </summary>
        public static readonly string Class_GridStyle_Update = "<Req><DataInfo><ClassID>{0}</ClassID><StyleName>{1}</StyleName><GridStyle IsDefault='{2}'><Name>{3}</Name><StyleDef>{4}</StyleDef></GridStyle></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs five arguments: ClassID, StyleName, then Login, Name, SessionID.
        /// </summary>
        public static readonly string Class_GridStyle_Delete = "<Req><DataInfo><ClassID>{0}</ClassID><StyleName>{1}</StyleName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as ClassGridStyleGetInfo.
        /// </summary>
        public static readonly string Class_GridStyle_GetInfo = "<Req><DataInfo><ClassID>{0}</ClassID><StyleName>{1}</StyleName><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as ClassGridStyleGetDefaultInfo.
        /// </summary>
        public static readonly string Class_GridStyle_GetDefaultInfo = "<Req><DataInfo><ClassID>{0}</ClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as FileSGetList.
        /// </summary>
        public static readonly string FileS_Getlist = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' SessionID='{1}' /></Req>";


        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string Nd_predef_Getlist = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// {0} is the whole DataInfo content, meant for concatenated ND_Predef_Add_predef items.
        /// </summary>
        public static readonly string ND_Predef_Add = "<Req><DataInfo>{0}</DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";
        /// <summary>
        /// A fragment with one PreDef element per target, carrying a capacity value.
        /// </summary>
        public static readonly string ND_Predef_Add_predef = "<PreDef EmItemType='{0}' EmItemID='{1}' EmItemName='{2}' Capacity='{3}' />";

        /// <summary>
        /// EmItemID {0} comes before EmItemType {1}, the reverse of the attribute order in
        /// ND_Predef_Add_predef. Needs five arguments.
        /// </summary>
        public static readonly string ND_Predef_Del = "<Req><DataInfo><PreDef EmItemID='{0}' EmItemType='{1}' /></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /> </Req>";

        /// <summary>
        /// {0} is raw content before Page, meant for nd_getlist_unitid. An empty string leaves the
        /// unit filter out.
        /// </summary>
        public static readonly string ND_list = "<Req><DataInfo>{0}<Page>{1}</Page><NumPerPage>{2}</NumPerPage><UserQuery>{3}</UserQuery><Order>{4}</Order></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";
        /// <summary>
        /// A fragment that adds a UnitID filter.
        /// </summary>
        public static readonly string nd_getlist_unitid = "<UnitID>{0}</UnitID>";

        /// <summary>
        /// Needs ten arguments. UserInfo takes {7}–{9}.
        /// </summary>
        public static readonly string ND_Add = "<Req><DataInfo><ND UserID='{0}' UserName='{1}' Capacity='{2}' UnitID='{3}' UnitName='{4}' CanClean='{5}'><Note>'{6}'</Note></ND></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// Needs four arguments: UserID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Del = "<Req><DataInfo><UserID>{0}</UserID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Adds Active {3} after Capacity, so the Unit and CanClean slots move up by one compared
        /// with ND_Add. Needs eleven arguments.
        /// </summary>
        public static readonly string ND_Update = "<Req><DataInfo><ND UserID='{0}' UserName='{1}' Capacity='{2}' Active='{3}'  UnitID='{4}' UnitName='{5}'  CanClean='{6}'><Note>'{7}'</Note></ND></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Needs five arguments: UserID, Active, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ND_Enable = "<Req><DataInfo><UserID>{0}</UserID><Active>{1}</Active></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// {0} is the whole DataInfo content. Needs four arguments.
        /// </summary>
        public static readonly string ND_ApplyCount = "<Req><DataInfo>{0}</DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// {0} is raw content before Page. Needs six arguments.
        /// </summary>
        public static readonly string ND_ApplyList = "<Req><DataInfo>{0}<Page>{1}</Page><NumPerPage>{2}</NumPerPage></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// {0} takes concatenated ND_ApplyResponse_apply items. Needs six arguments.
        /// </summary>
        public static readonly string ND_ApplyResponse = "<Req><DataInfo>{0}<Response>{1}</Response><Note>{2}</Note></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";
        /// <summary>
        /// A fragment for one application being answered. All four values are attributes.
        /// </summary>
        public static readonly string ND_ApplyResponse_apply = "<Apply UserID='{0}' UserName='{1}' UnitID='{2}' UnitName='{3}'/>";



        /// <summary>
        /// Same text as DMSCabinetGetList.
        /// </summary>
        public static readonly string DMS_Cabinet_GetList = "<Req><DataInfo><PType>{0}</PType><PID>{1}</PID><NeedAce>{2}</NeedAce></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as DMSCabinetGetList2.
        /// </summary>
        public static readonly string DMS_Cabinet_GetList_two = "<Req><DataInfo><Type>{0}</Type></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// FoundMode is {8}, after the session triple {5}–{7}, and Json is fixed to 0. Needs nine
        /// arguments.
        /// </summary>
        public static readonly string DMS_Cabinet_Query_List = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><QueryContent>{3}</QueryContent><OrderBy>{4}</OrderBy><FoundMode>{8}</FoundMode><Json>0</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs twenty-three arguments. Name, Group and Memo are {11}–{13} and the session triple
        /// is {14}–{16). DownloadAudit through FoundMode ({17}–{22}) come after them.
        /// </summary>
        public static readonly string DMS_Cabinet_Create = "<Req><DataInfo><Cabinet Capacity='{0}' AdminLogin='{1}' AdminName='{2}' PType='{3}' PID='{4}' PName='{5}' OrgID='{6}' BkColor='{7}' ImgFontStyle='{8}' ArchiveAdmin='{9}' EnableDocMonitor='{10}' DownloadAudit='{17}' Order='{18}'  RecycleAdminLogin='{19}' RecycleAdminName='{20}' FTR='{21}'  FoundMode='{22}'><Name>{11}</Name><Group>{12}</Group><Memo>{13}</Memo></Cabinet></DataInfo><UserInfo Login='{14}' Name='{15}' SessionID='{16}' /></Req>";

        /// <summary>
        /// Needs twenty-one arguments. DownloadAudit through FoundMode ({15}–{20}) follow the
        /// session triple {12}–{14}. This attribute order differs from DMSCabinetUpdate.
        /// </summary>
        public static readonly string DMS_Cabinet_Update = "<Req><DataInfo><CabinetID>{0}</CabinetID><Cabinet Capacity='{1}' AdminLogin='{2}' AdminName='{3}' Status='{4}' BkColor='{5}' ImgFontStyle='{6}' ArchiveAdmin='{7}' EnableDocMonitor='{8}' DownloadAudit='{15}' Order='{16}'  RecycleAdminLogin='{17}' RecycleAdminName='{18}' FTR='{19}'  FoundMode='{20}'><Name>{9}</Name><Group>{10}</Group><Memo>{11}</Memo></Cabinet></DataInfo><UserInfo Login='{12}' Name='{13}' SessionID='{14}' /></Req>";

        /// <summary>
        /// Needs four arguments: CabinetID, Login, Name, SessionID.
        /// </summary>
        public static readonly string DMS_Cabinet_GetInfo = "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as DMS_Cabinet_GetInfo.
        /// </summary>
        public static readonly string DMS_Cabinet_Delete = "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as DMS_Cabinet_GetInfo.
        /// </summary>
        public static readonly string DMS_Cabinet_CleanAll = "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as DMS_Cabinet_GetInfo.
        /// </summary>
        public static readonly string DMS_Cabinet_GetAce = "<Req><DataInfo><CabinetID>{0}</CabinetID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// IsOverlay is {1} here, whereas DMSCabinetSetAce uses {5}. Callers switching between the
        /// two must reorder their arguments.
        /// </summary>
        public static readonly string DMS_Cabinet_SetAce = "<Req><DataInfo><CabinetID>{0}</CabinetID><IsOverlay>{1}</IsOverlay><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// Same text as DMSCabinetAce.
        /// </summary>
        public static readonly string DMS_Cabinet_SetAce_ace = "<Ace EmType='{0}' EmID='{1}' EmName='{2}' Permit='{3}' />";

        /// <summary>
        /// Needs five arguments: CabinetID, Status, then Login, Name, SessionID.
        /// </summary>
        public static readonly string DMS_Cabinet_Enable = "<Req><DataInfo><CabinetID>{0}</CabinetID><Status>{1}</Status></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// QueryContent {3} sits inside CDATA, but AppendWhere {12} does not. Needs thirteen
        /// arguments, and Order {11} comes just before AppendWhere in the argument list.
        /// </summary>
        public static readonly string DMS_DOC_QUERY_TOW = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><QueryContent><![CDATA[{3}]]></QueryContent><QueryMode>{4}</QueryMode><DocStatus>{5}</DocStatus><CabinetID>{6}</CabinetID><AppendWhere>{12}</AppendWhere><ClassID>{7}</ClassID><Order>{11}</Order></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string DMS_Cabinet_GetAdminList = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// {1} takes concatenated DMS_Doc_SetExpireDate_Doc items after the shared ExpDate. So one
        /// date applies to every listed document.
        /// </summary>
        public static readonly string DMS_Doc_SetExpireDate = "<Req><DataInfo><ExpDate>{0}</ExpDate>{1}</DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// A fragment that names one document and its cabinet.
        /// </summary>
        public static readonly string DMS_Doc_SetExpireDate_Doc = "<Doc ID='{0}' CabinetID='{1}' />";
        #endregion

        /// <summary>
        /// Needs four arguments: ListVer, Login, Name, SessionID.
        /// </summary>
        public static readonly string AppGetList = "<Req><DataInfo><ListVer>{0}</ListVer></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs five arguments: AppID, Ver, then Login, Name, SessionID.
        /// </summary>
        public static readonly string AppGetInfo = "<Req><DataInfo><AppID>{0}</AppID><Ver>{1}</Ver></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs eleven arguments. Desc and URL are plain text, so an &amp; in a URL must be
        /// escaped.
        /// </summary>
        public static readonly string AppUpdate = "<Req><DataInfo><AppID>{0}</AppID><App Name='{1}' ServerIP='{2}' ServicePort='{3}' DefUsed='{4}' Security='{5}'><Desc>{6}</Desc><URL>{7}</URL></App></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Body {2} takes concatenated AppSetUseInfo_Ace items.
        /// </summary>
        public static readonly string AppSetUseInfo = "<Req><DataInfo><AppID>{0}</AppID><Type>{1}</Type><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// A fragment with only EmType and EmID, without the name or permit of the other Ace
        /// fragments.
        /// </summary>
        public static readonly string AppSetUseInfo_Ace = "<Ace EmType='{0}' EmID='{1}' />";

        /// <summary>
        /// Needs six arguments: AppID, Type, UserVer, then the session triple.
        /// </summary>
        public static readonly string AppGetUseInfo = "<Req><DataInfo><AppID>{0}</AppID><Type>{1}</Type><UserVer>{2}</UserVer></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs six arguments: AppID, EmType, EmID, then the session triple.
        /// </summary>
        public static readonly string AppAddUseEm = "<Req><DataInfo><AppID>{0}</AppID><EmType>{1}</EmType><EmID>{2}</EmID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as AppAddUseEm.
        /// </summary>
        public static readonly string AppRemoveUseEm = "<Req><DataInfo><AppID>{0}</AppID><EmType>{1}</EmType><EmID>{2}</EmID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: NeedAce, Json, then Login, Name, SessionID.
        /// </summary>
        public static readonly string AppGetAreaList = "<Req><DataInfo><NeedAce>{0}</NeedAce><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs six arguments: Order, ImgFontStyle, Name, then the session triple.
        /// </summary>
        public static readonly string AppCreateArea = "<Req><DataInfo><AppArea Order='{0}' ImgFontStyle='{1}'><Name>{2}</Name></AppArea></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// AreaName {0} names the existing area, and Name {3} is its new name.
        /// </summary>
        public static readonly string AppUpdateArea = "<Req><DataInfo><AreaName>{0}</AreaName><AppArea Order='{1}' ImgFontStyle='{2}'><Name>{3}</Name></AppArea></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs four arguments: AreaName, Login, Name, SessionID.
        /// </summary>
        public static readonly string AppDeleteArea = "<Req><DataInfo><AreaName>{0}</AreaName></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs six arguments: AppID, NeedAce, Json, then the session triple.
        /// </summary>
        public static readonly string AppGetAppInfo = "<Req><DataInfo><AppID>{0}</AppID><NeedAce>{1}</NeedAce><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// {0} is raw content before ParentID, meant for either AppCreateApp_AreaID or
        /// AppCreateApp_AreaName. Needs eighteen arguments.
        /// </summary>
        public static readonly string AppCreateApp = "<Req><DataInfo>{0}<ParentID>{1}</ParentID><App Order='{2}' Folder='{3}' DefCode='{4}' BkColor='{5}' TxtColor='{6}' FrameType='{7}' ImgFile='{8}' ImgFontStyle='{9}' ><Name>{10}</Name><Desc>{11}</Desc><Param>{12}</Param><URL>{13}</URL><ShortCmd>{14}</ShortCmd></App></DataInfo><UserInfo Login='{15}' Name='{16}' SessionID='{17}' /></Req>";
        /// <summary>
        /// Selects the target area by ID.
        /// </summary>
        public static readonly string AppCreateApp_AreaID = "<AreaID>{0}</AreaID>";
        /// <summary>
        /// Selects the target area by name.
        /// </summary>
        public static readonly string AppCreateApp_AreaName = "<AreaName>{0}</AreaName>";

        /// <summary>
        /// Same App layout as AppCreateApp, with AppID {0} in place of the area and ParentID slots,
        /// so indexes shift down by one. Needs seventeen arguments.
        /// </summary>
        public static readonly string AppUpdateApp = "<Req><DataInfo><AppID>{0}</AppID><App Order='{1}' Folder='{2}' DefCode='{3}' BkColor='{4}' TxtColor='{5}'  FrameType='{6}' ImgFile='{7}' ImgFontStyle='{8}' ><Name>{9}</Name><Desc>{10}</Desc><Param>{11}</Param><URL>{12}</URL><ShortCmd>{13}</ShortCmd></App></DataInfo><UserInfo Login='{14}' Name='{15}' SessionID='{16}' /></Req>";

        /// <summary>
        /// Needs four arguments: AppID, Login, Name, SessionID.
        /// </summary>
        public static readonly string AppDeleteApp = "<Req><DataInfo><AppID>{0}</AppID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string AppGetDefGroupList = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs four arguments: GroupName, Login, Name, SessionID.
        /// </summary>
        public static readonly string AppGetDefList = "<Req><DataInfo><GroupName>{0}</GroupName></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs six arguments: AreaName, NeedAce, Json, then the session triple.
        /// </summary>
        public static readonly string AppGetAreaFuncTree = "<Req><DataInfo><AreaName>{0}</AreaName><NeedAce>{1}</NeedAce><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs four arguments: AreaName, Login, Name, SessionID.
        /// </summary>
        public static readonly string AppGetAreaAce = "<Req><DataInfo><AreaName>{0}</AreaName></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Ace {1} takes concatenated AppSetAreaAce_Permit items.
        /// </summary>
        public static readonly string AppSetAreaAce = "<Req><DataInfo><AreaName>{0}</AreaName><Ace>{1}</Ace></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Same text as AppSetCodeAce_Permit.
        /// </summary>
        public static readonly string AppSetAreaAce_Permit = "<Em Type='{0}' ID='{1}' Name='{2}' Purview='{3}' />";

        /// <summary>
        /// Needs four arguments: AppID, Login, Name, SessionID.
        /// </summary>
        public static readonly string AppGetAppACE = "<Req><DataInfo><AppID>{0}</AppID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Ace {1} takes concatenated AppSetAppACE_Permit items.
        /// </summary>
        public static readonly string AppSetAppACE = "<Req><DataInfo><AppID>{0}</AppID><Ace>{1}</Ace></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Same text as AppSetCodeAce_Permit.
        /// </summary>
        public static readonly string AppSetAppACE_Permit = "<Em Type='{0}' ID='{1}' Name='{2}' Purview='{3}' />";

        /// <summary>
        /// Needs six arguments: AppID, ParentID, AreaID, then the session triple.
        /// </summary>
        public static readonly string AppMoveApp = "<Req><DataInfo><AppID>{0}</AppID><ParentID>{1}</ParentID><AreaID>{2}</AreaID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: Page, NumPerPage, then Login, Name, SessionID.
        /// </summary>
        public static readonly string AppGetAppList = "<Req><DataInfo><Page>{0}</Page><NumPerPage>{1}</NumPerPage></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as WF_Def_GetList.
        /// </summary>
        public static readonly string WFDefGetList = "<Req><DataInfo><ClassID>{0}</ClassID><WFType>{1}</WFType><NeedAce>{2}</NeedAce></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as WF_Def_GetInfo.
        /// </summary>
        public static readonly string WFDefGetInfo = "<Req><DataInfo><WFDefID>{0}</WFDefID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// StepDef {2} takes concatenated WFDefGenGoJsInfo_Step items.
        /// </summary>
        public static readonly string WFDefGenGoJsInfo = "<Req><DataInfo><WFDefID>{0}</WFDefID><IsVertical>{1}</IsVertical><StepDef>{2}</StepDef></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        /// <summary>
        /// Type is fixed to 1, and each step carries exactly one User element. Needs seven
        /// arguments per step.
        /// </summary>
        public static readonly string WFDefGenGoJsInfo_Step = "<Step Name='{0}' Type='1' Show='{1}' SignName='{2}' SignDate='{3}' Suggestion='{4}'><User ID='{5}' Name='{6}' /></Step>";


        /// <summary>
        /// Needs four arguments: InboxID, Login, Name, SessionID.
        /// </summary>
        public static readonly string InboxGetDataInfo = "<Req><DataInfo><InboxID>{0}</InboxID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Type {13} and the QueryClsAttr, ExtAdmin and ExtParam slots {14}–{16} come after the
        /// session triple {10}–{12}. Needs seventeen arguments.
        /// </summary>
        public static readonly string Vault_Create = "<Req><DataInfo><ProjectID>{0}</ProjectID><ProjectName>{1}</ProjectName><Vault ClassID='{2}' AdminLogin='{3}' AdminName='{4}' ArchiveAdmin='{5}' BkColor='{6}' ImgFontStyle='{7}' Type='{13}' ><Name>{8}</Name><Memo>{9}</Memo><QueryClsAttr>{14}</QueryClsAttr><ExtAdmin>{15}</ExtAdmin><ExtParam>{16}</ExtParam></Vault></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";

        /// <summary>
        /// Memo and the three extension slots take {11}–{14}, after the session triple {8}–{10}.
        /// Needs fifteen arguments.
        /// </summary>
        public static readonly string Vault_Update = "<Req><DataInfo><VaultID>{0}</VaultID><Vault AdminLogin='{1}' AdminName='{2}' Status='{3}' ArchiveAdmin='{4}' BkColor='{5}' ImgFontStyle='{6}'><Name>{7}</Name><Memo>{11}</Memo><QueryClsAttr>{12}</QueryClsAttr><ExtAdmin>{13}</ExtAdmin><ExtParam>{14}</ExtParam></Vault></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// ProjectID and NeedAce are always sent empty, so only the session triple varies.
        /// </summary>
        public static readonly string Vault_GetList = "<Req><DataInfo><ProjectID></ProjectID><NeedAce></NeedAce></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        /// <summary>
        /// Needs four arguments: VaultID, Login, Name, SessionID.
        /// </summary>
        public static readonly string Vault_GetInfo = "<Req><DataInfo><VaultID>{0}</VaultID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// Body {2} is inserted as-is after IsOverlay {1}. Needs six arguments.
        /// </summary>
        public static readonly string Vault_SetAce = "<Req><DataInfo><VaultID>{0}</VaultID><IsOverlay>{1}</IsOverlay><Body>{2}</Body></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// Needs twelve arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {11}.
        /// </summary>
        public static readonly string Valut_Query = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><QueryContent>{2}</QueryContent><Status>{3}</Status><ClassID>{4}</ClassID><AdminUser>{5}</AdminUser><OrderBy>{6}</OrderBy><NumPerPage>{7}</NumPerPage><Json>{8}</Json></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";

        /// <summary>
        /// Needs five arguments: VaultID, ParentID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string Vault_Catalog_GetList = "<Req><DataInfo><VaultID>{0}</VaultID><ParentID>{1}</ParentID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Unlike DMSCatalogCreate, InheritACE is a slot {2} here rather than fixed. Needs seven
        /// arguments.
        /// </summary>
        public static readonly string Vault_Catalog_Cre = "<Req><DataInfo><VaultID>{0}</VaultID><ParentID>{1}</ParentID><InheritACE>{2}</InheritACE><CatalogName>{3}</CatalogName></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs five arguments: VaultID, CatalogID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string Vault_Catalog_Del = "<Req><DataInfo><VaultID>{0}</VaultID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs six arguments: VaultID, CatalogID, the new name, then the session triple.
        /// </summary>
        public static readonly string Vault_Catalog_Ren = "<Req><DataInfo><VaultID>{0}</VaultID><CatalogID>{1}</CatalogID><CatalogName>{2}</CatalogName></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs thirteen arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {12}.
        /// </summary>
        public static readonly string Valut_Catalog_GetObjList = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><VaultID>{2}</VaultID><CatalogID>{3}</CatalogID><Attrs>{4}</Attrs><QueryCondition>{5}</QueryCondition><OrderBy>{6}</OrderBy><IncludeSub>{7}</IncludeSub><NumPerPage>{8}</NumPerPage><Json>{9}</Json></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";
        /// <summary>
        /// Same text as Valut_Catalog_GetObjList.
        /// </summary>
        public static readonly string Valut_QueryCatalog_ObjList = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><VaultID>{2}</VaultID><CatalogID>{3}</CatalogID><Attrs>{4}</Attrs><QueryCondition>{5}</QueryCondition><OrderBy>{6}</OrderBy><IncludeSub>{7}</IncludeSub><NumPerPage>{8}</NumPerPage><Json>{9}</Json></DataInfo><UserInfo Login='{10}' Name='{11}' SessionID='{12}' /></Req>";
        /// <summary>
        /// Needs seven arguments: VaultID, CatalogID, MasterID, MasterName, then the session
        /// triple.
        /// </summary>
        public static readonly string Vault_Catalog_SetAdmin = "<Req><DataInfo><VaultID>{0}</VaultID><CatalogID>{1}</CatalogID><MasterID>{2}</MasterID><MasterName>{3}</MasterName></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs five arguments: VaultID, CatalogID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string Vault_Catalog_GetAdmin = "<Req><DataInfo><VaultID>{0}</VaultID><CatalogID>{1}</CatalogID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs eight arguments. The DataInfo SessionID {0} is separate from the UserInfo
        /// SessionID {7}.
        /// </summary>
        public static readonly string Vault_GetPreArchiveList = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><NumPerPage>{2}</NumPerPage><VaultID>{3}</VaultID><ObjName>{4}</ObjName></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs eight arguments: ProcType, VaultID, ObjID, CatalogID, Note, then the session
        /// triple.
        /// </summary>
        public static readonly string Vault_ProcArchiveObj = "<Req><DataInfo><ProcType>{0}</ProcType><VaultID>{1}</VaultID><ObjID>{2}</ObjID><CatalogID>{3}</CatalogID><Note>{4}</Note></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs eight arguments: VaultID, CatalogID, Page, NumPerPage, Order, then the session
        /// triple.
        /// </summary>
        public static readonly string Vault_Catalog_GetObjList = "<Req><DataInfo><VaultID>{0}</VaultID><CatalogID>{1}</CatalogID><Page>{2}</Page><NumPerPage>{3}</NumPerPage><Order>{4}</Order></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs eight arguments. ObjName {4} is plain text.
        /// </summary>
        public static readonly string Vault_Catalog_AddObj = "<Req><DataInfo><VaultID>{0}</VaultID><CatalogID>{1}</CatalogID><ClassID>{2}</ClassID><ObjID>{3}</ObjID><ObjName>{4}</ObjName></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// {2} takes concatenated Vault_Catalog_Obj items.
        /// </summary>
        public static readonly string Vault_Catalog_RemoveObj = "<Req><DataInfo><VaultID>{0}</VaultID><CatalogID>{1}</CatalogID>{2}</DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// {3} takes concatenated Vault_Catalog_Obj items after NewCatalogID.
        /// </summary>
        public static readonly string Vault_Catalog_MoveObj = "<Req><DataInfo><VaultID>{0}</VaultID><CatalogID>{1}</CatalogID><NewCatalogID>{2}</NewCatalogID>{3}</DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// A fragment with one ObjID element per object.
        /// </summary>
        public static readonly string Vault_Catalog_Obj = "<ObjID>{0}</ObjID>";

        /// <summary>
        /// Like Valut_Catalog_GetObjList, but Json is fixed to 1, so the session triple moves to
        /// {9}–{11}. Needs twelve arguments.
        /// </summary>
        public static readonly string Value_QueryCatalogobj = "<Req><DataInfo><SessionID>{0}</SessionID><Page>{1}</Page><VaultID>{2}</VaultID><CatalogID>{3}</CatalogID><Attrs>{4}</Attrs><QueryCondition>{5}</QueryCondition><OrderBy>{6}</OrderBy><IncludeSub>{7}</IncludeSub><NumPerPage>{8}</NumPerPage><Json>1</Json></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";

        /// <summary>
        /// NeedAce is fixed to 1. Needs four arguments.
        /// </summary>
        public static readonly string VaultGetList2 =
           "<Req><DataInfo><ClassID>{0}</ClassID><NeedAce>1</NeedAce></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs five arguments: OrgID, OnlyOneLvl, then Login, Name, SessionID.
        /// </summary>
        public static readonly string Org_GetParent =
          "<Req><DataInfo><OrgID>{0}</OrgID><OnlyOneLvl>{1}</OnlyOneLvl></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: Year, Json, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ShopCalendarGetOrgList = "<Req><DataInfo><Year>{0}</Year><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";


        /// <summary>
        /// Needs six arguments: Type, OwnerID, Json, then the session triple.
        /// </summary>
        public static readonly string ShopCalendarGetYearList = "<Req><DataInfo><Type>{0}</Type><OwnerID>{1}</OwnerID><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";


        /// <summary>
        /// Needs six arguments: Year, OrgID, Json, then the session triple.
        /// </summary>
        public static readonly string ShopCalendarGetIDByYearOrg = "<Req><DataInfo><Year>{0}</Year><OrgID>{1}</OrgID><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: CalendarID, Json, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ShopCalendarGetInfo = "<Req><DataInfo><CalendarID>{0}</CalendarID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Same text as ShopCalendarGetInfo.
        /// </summary>
        public static readonly string ShopCalendarGetRestDay = "<Req><DataInfo><CalendarID>{0}</CalendarID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";


        /// <summary>
        /// Needs seven arguments: Year, Type, OwnerID, WeekRest, then the session triple.
        /// </summary>
        public static readonly string ShopCalendarCreate = "<Req><DataInfo><Year>{0}</Year><Type>{1}</Type><OwnerID>{2}</OwnerID><WeekRest>{3}</WeekRest></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs six arguments: CalendarID, WeekRest, Json, then the session triple.
        /// </summary>
        public static readonly string ShopCalendarSetWeekRest = "<Req><DataInfo><CalendarID>{0}</CalendarID><WeekRest>{1}</WeekRest><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs four arguments: CalendarID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ShopCalendarDelete = "<Req><DataInfo><CalendarID>{0}</CalendarID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs six arguments: CalendarID, Day, Type, then the session triple.
        /// </summary>
        public static readonly string ShopCalendarSetException = "<Req><DataInfo><CalendarID>{0}</CalendarID><Day>{1}</Day><Type>{2}</Type></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Same text as ShopCalendarGetInfo.
        /// </summary>
        public static readonly string ShopCalendarGetException = "<Req><DataInfo><CalendarID>{0}</CalendarID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        #region 流程公共函数

        /// <summary>
        /// Needs eight arguments. Json comes first, and the DataInfo SessionID {1} is separate from
        /// the UserInfo SessionID {7}.
        /// </summary>
        public static readonly string TaskGetCheckList = "<Req><DataInfo><Json>{0}</Json><SessionID>{1}</SessionID><Order>{2}</Order><Page>{3}</Page><NumPerPage>{4}</NumPerPage></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs four arguments: Json, Login, Name, SessionID.
        /// </summary>
        public static readonly string TaskGetCheckTypeList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs eleven arguments. The three filters {5}–{7} come before the session triple
        /// {8}–{10}.
        /// </summary>
        public static readonly string ProcessGetList = "<Req><DataInfo><Json>{0}</Json><SessionID>{1}</SessionID><Order>{2}</Order><Page>{3}</Page><NumPerPage>{4}</NumPerPage><ProcessStatus>{5}</ProcessStatus><ProcessType>{6}</ProcessType><ActionType>{7}</ActionType></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// Needs five arguments: ProcessID, Json, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ProcessGetInfo = "<Req><DataInfo><ProcessID>{0}</ProcessID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: ProcessID, StepID, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ProcessGetStepInfo = "<Req><DataInfo><ProcessID>{0}</ProcessID><StepID>{1}</StepID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs five arguments: TaskID, Json, then Login, Name, SessionID.
        /// </summary>
        public static readonly string TaskDataGetList = "<Req><DataInfo><TaskID>{0}</TaskID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs six arguments: TaskID, Action, Note, then the session triple.
        /// </summary>
        public static readonly string TaskSubmit = "<Req><DataInfo><TaskID>{0}</TaskID><Action>{1}</Action><Note>{2}</Note></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs five arguments: TaskID, Note, then Login, Name, SessionID.
        /// </summary>
        public static readonly string TaskReject = "<Req><DataInfo><TaskID>{0}</TaskID><Note>{1}</Note></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        //步骤 data  
        public static readonly string TaskDataSetStatus = "<Req><DataInfo><TaskID>{0}</TaskID><ClsID>{1}</ClsID><ObjID>{2}</ObjID><Status>{3}</Status><Note>{4}</Note></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// Needs six arguments. A space separates DataInfo and UserInfo, which an XML parser treats
        /// as whitespace.
        /// </summary>
        public static readonly string TaskDataGetInfo = "<Req><DataInfo><TaskID>{0}</TaskID><DataID>{1}</DataID><Json>{2}</Json></DataInfo> <UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        //流程 data
        public static readonly string ProcessDataGetList = "<Req><DataInfo><ProcessID>{0}</ProcessID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: ProcessID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ProcessDelete = "<Req><DataInfo><ProcessID>{0}</ProcessID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Needs five arguments: ProcessID, Note, then Login, Name, SessionID.
        /// </summary>
        public static readonly string ProcessStop = "<Req><DataInfo><ProcessID>{0}</ProcessID><Note>{1}</Note></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Carries one attachment inline. FileName {5} is plain text. Needs nine arguments.
        /// </summary>
        public static readonly string TaskDataAddAttach = "<Req><DataInfo><TaskID>{0}</TaskID><ClsID>{1}</ClsID><ObjID>{2}</ObjID><Attach FileServer='{3}' FileID='{4}'><FileName>{5}</FileName></Attach></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";


        #endregion




        #region 文件传输


        /// <summary>
        /// Has no UserInfo element. FileID, FileMD5 and FilePath are sent empty and AppType is
        /// fixed, so only the file name and size vary.
        /// </summary>
        public static readonly string BeginUploadFile = "<Req><DataInfo><FileID></FileID><FileName>{0}</FileName><FileMD5></FileMD5><FileSize>{1}</FileSize><FilePath></FilePath><AppType>STK</AppType></DataInfo></Req>";

        /// <summary>
        /// Sends one chunk of an upload. TransID {0} ties it to the transfer, Len {1} is the chunk
        /// length, and Content {2} is plain element text.
        /// </summary>
        public static readonly string UploadFileData = "<Req><DataInfo><TransID>{0}</TransID><Len>{1}</Len><Content>{2}</Content></DataInfo></Req>";

        /// <summary>
        /// Closes the transfer named by TransID. It has no UserInfo element.
        /// </summary>
        public static readonly string FinishUploadFile = "<Req><DataInfo><TransID>{0}</TransID></DataInfo></Req>";
        #endregion

        #region iFileService转换接口


        /// <summary>
        /// DataInfo is empty; three arguments, Login, Name and SessionID.
        /// </summary>
        public static readonly string File_ConverRest = "<Req><DataInfo></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        #endregion

        #region 整机物料清单
        /// <summary>
        /// Same text as ClassComposeGetList.
        /// </summary>
        public static readonly string ComposeGetList = "<Req><DataInfo><MasterClassID>{0}</MasterClassID><NeedAce>{1}</NeedAce><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// Needs twelve arguments. AddRefMethod {8} is plain text.
        /// </summary>
        public static readonly string ComposeAdd = "<Req><DataInfo><MasterClassID>{0}</MasterClassID><ComposeClass Name='{1}' Style='{2}' ComposeCls='{3}' HasAce='{4}' BkColor='{5}' ImgFontStyle='{6}'><Desc>{7}</Desc><AddRefMethod>{8}</AddRefMethod></ComposeClass></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";

        /// <summary>
        /// Same as ComposeAdd with ComposeClassID in place of MasterClassID. The indexes stay
        /// aligned.
        /// </summary>
        public static readonly string ComposeUpdate = "<Req><DataInfo><ComposeClassID>{0}</ComposeClassID><ComposeClass Name='{1}' Style='{2}' ComposeCls='{3}' HasAce='{4}' BkColor='{5}' ImgFontStyle='{6}'><Desc>{7}</Desc><AddRefMethod>{8}</AddRefMethod></ComposeClass></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";

        /// <summary>
        /// Needs four arguments: ComposeClassID, Login, Name, SessionID.
        /// </summary>
        public static readonly string ComposeDelete = "<Req><DataInfo><ComposeClassID>{0}</ComposeClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as ClassComposeGetInfo.
        /// </summary>
        public static readonly string ComposeInfo = "<Req><DataInfo><ComposeClassID>{0}</ComposeClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Needs four arguments: ComposeClassID, Login, Name, SessionID.
        /// </summary>
        public static readonly string CreateTab = "<Req><DataInfo><ComposeClassID>{0}</ComposeClassID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as ComposeInfo.
        /// </summary>
        public static readonly string ComposeGetAce = "<Req><DataInfo><ComposeClassID>{0}</ComposeClassID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// Body {1} is inserted as-is.
        /// </summary>
        public static readonly string ComposeSetAce = "<Req><DataInfo><ComposeClassID>{0}</ComposeClassID><Body>{1}</Body></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Needs seven arguments: MasterClassID, ComposeClassID, NeedAce, Json, then the session
        /// triple.
        /// </summary>
        public static readonly string ClassComposeGetDataList = "<Req><DataInfo><MasterClassID>{0}</MasterClassID><ComposeClassID>{1}</ComposeClassID><NeedAce>{2}</NeedAce><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// Needs six arguments: CodeType, PreCode, OrderLen, then the session triple.
        /// </summary>
        public static readonly string SysGetCode = "<Req><DataInfo><CodeType>{0}</CodeType><PreCode>{1}</PreCode><OrderLen>{2}</OrderLen></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        #endregion

        #region 发文
        /// <summary>
        /// Needs five arguments: SignID, Note, then Login, Name, SessionID.
        /// </summary>
        public static readonly string IssueSign = "<Req><DataInfo><SignID>{0}</SignID><Note>{1}</Note></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// Needs four arguments. There is no space between the SessionID attribute and /&gt;, which
        /// XML allows.
        /// </summary>
        public static readonly string IssuePublish = "<Req><DataInfo><IssueID>{0}</IssueID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}'/></Req>";
        /// <summary>
        /// Needs twenty-nine arguments. ScopeList {24} takes Scope items, and DataList {25} takes
        /// Data items whose ReceiverList is built from Receiver items.
        /// </summary>
        public static readonly string IssueCreate = "<Req><DataInfo><Issue TypeID='{0}' TypeName='{1}' ReleaseType='{2}' Scope='{3}' ECN='{4}' ExpDate='{5}' ClassID='{6}' ClassName='{7}' Paper='{8}' EDoc='{9}' Print='{10}' Sign='{11}' Recovery='{12}' ReqObjClsID='{13}' ReqObjID='{14}' StampDefID='{15}' Founder='{16}' FounderName='{17}' FromDeptID='{18}' FromDeptName='{19}' ><Title>{20}</Title><Desc>{21}</Desc><ReqObjName>{22}</ReqObjName><StampDefName>{23}</StampDefName><ScopeList>{24}</ScopeList><DataList>{25}</DataList></Issue></DataInfo><UserInfo Login='{26}' Name='{27}' SessionID='{28}' /></Req>";

        /// <summary>
        /// Declared without readonly, so any code can reassign it at runtime, and later formatting
        /// would use the new text.
        /// </summary>
        public static string Scope = "<Em Type='{0}' ID='{1}' Name='{2}' />";
        /// <summary>
        /// Also assignable at runtime. ReceiverList {4} takes concatenated Receiver items, and
        /// DispName and FileName are plain text.
        /// </summary>
        public static string Data = "<Data ObjID='{0}' ObjVID='{1}'><DispName>{2}</DispName><FileName>{3}</FileName><ReceiverList>{4}</ReceiverList></Data>";
        /// <summary>
        /// Also assignable at runtime. The values are single-quoted attributes.
        /// </summary>
        public static string Receiver = "<Receiver Type='{0}' ID='{1}' Name='{2}' Num='{3}' />";


        #endregion

        #region 文件打包下载

        /// <summary>
        /// A fragment for one file in a package. Dir {2} places it within the package, and Name {3}
        /// is plain text.
        /// </summary>
        public static readonly string FilePackAdd_File = "<File ID='{0}' FileServer='{1}' Dir='{2}' ><Name>{3}</Name></File>";

        /// <summary>
        /// Callback {2} sits inside CDATA, and {3} takes concatenated FilePackAdd_File items. Needs
        /// seven arguments.
        /// </summary>
        public static readonly string FilePackAdd = "<Req><DataInfo><Package MakeDir='{0}' ><Name>{1}</Name><Callback><![CDATA[{2}]]></Callback>{3}</Package></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        #endregion

        #region BOM
        /// <summary>
        /// Needs eight arguments. The spaces around UserInfo become whitespace text.
        /// </summary>
        public static readonly string BomGetList = "<Req><DataInfo><ItemCode>{0}</ItemCode><BomType>{1}</BomType><Status>{2}</Status><ExpandDate>{3}</ExpandDate><Json>{4}</Json> </DataInfo> <UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> </Req>";

        #endregion

        /// <summary>
        /// ObjList {2} takes obj items, and ReceiverList {3} takes receiver items. Needs seven
        /// arguments.
        /// </summary>
        public static readonly string IssueGetSignInfoEDoc = "<Req><DataInfo><ClassID>{0}</ClassID><Json>{1}</Json><ObjList>{2}</ObjList><ReceiverList>{3}</ReceiverList></DataInfo> <UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";
        /// <summary>
        /// A fragment; it is assignable at runtime because it is not readonly.
        /// </summary>
        public static string obj = "<Obj ID='{0}' VID='{1}' />";
        /// <summary>
        /// Attribute order is ID then Type, the reverse of the Receiver fragment above.
        /// </summary>
        public static string receiver = "<Receiver ID='{0}' Type='{1}' />";


        /// <summary>
        /// Same text as IssueGetSignInfoEDoc.
        /// </summary>
        public static readonly string IssueGetSignInfoPaper = "<Req><DataInfo><ClassID>{0}</ClassID><Json>{1}</Json><ObjList>{2}</ObjList><ReceiverList>{3}</ReceiverList></DataInfo> <UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";


        /// <summary>
        /// Assignable at runtime. Needs nine arguments; Name and Note are plain text.
        /// </summary>
        public static string WorkspaceCreateItem = "<Req><DataInfo><GroupName>{0}</GroupName><Item ObjID='{1}' ClassID='{2}' ClassName='{3}'><Name>{4}</Name><Note>{5}</Note></Item></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// Assignable at runtime. Needs four arguments: ItemID, Login, Name, SessionID.
        /// </summary>
        public static string WorkspaceDeleteItem = "<Req><DataInfo><ItemID>{0}</ItemID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Json is fixed to 1, so three arguments, Login, Name and SessionID, are enough.
        /// </summary>
        public static string DMS_ExtAttr_GetDefHLinkStyleInfo = "<Req><DataInfo><Json>1</Json></DataInfo><UserInfo Login='{0}' Name='{1}' SessionID='{2}' /></Req>";

        #region 20130523_文档订阅服务 

        /// <summary>
        /// 20130523_订阅服务--已订阅列表
        /// </summary>
        public static string DMS_Subscribe_GetObjList = "<Req><DataInfo>[ <SessionID>{0}</SessionID><Page>{1}</Page>]<SubscribeType>{2}</SubscribeType><ObjType>{3}</ObjType><ObjName>{4}</ObjName><OrderBy>{5}</OrderBy><NumPerPage>{6}</NumPerPage><Json>{7}</Json></DataInfo><UserInfo Login='{8}' Name='{9}' SessionID='{10}' /></Req>";

        /// <summary>
        /// 20130523_订阅服务--人员订阅列表
        /// </summary>
        public static string DMS_Subscribe_User_GetList = "<Req><DataInfo>[<SessionID>{0}</SessionID>  <Page>{1}</Page>]<ObjType>{2}</ObjType><ObjID>{3}</ObjID><SubscribeType>{4}</SubscribeType><State>{5}</State><OrderBy>{6}</OrderBy><NumPerPage>{7}</NumPerPage><Json>{8}</Json></DataInfo> <UserInfo Login='{9}' Name='{10}' SessionID='{11}' /> </Req>";

        /// <summary>
        /// 20130523_订阅服务--设置人员状态
        /// </summary>
        public static string DMS_Subscribe_SetUserState = "<Req><DataInfo><ObjType>{0}</ObjType><ObjID>{1}</ObjID><State>{2}</State><UserList>{3}</UserList></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>";

        /// <summary>
        /// 20130523_订阅服务--设置人员
        /// </summary>
        public static string DMS_Subscribe_SetUser = "<Req><DataInfo><Obj ID='{0}' Type='{1}' Version='{2}' MasterID='{3}' MasterName='{4}'> <Name>{5}</Name></Obj><UserList>{6}</UserList></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// 20130523_订阅服务--添加人员（如果之前没订阅则会先订阅）
        /// </summary>
        public static string DMS_Subscribe_AddUser = "<Req><DataInfo><Obj ID='{0}' Type='{1}' Version='{2}' MasterID='{3}' MasterName='{4}'> <Name>{5}</Name></Obj><UserList>{6}</UserList></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /> </Req>";

        /// <summary>
        /// 20130523_订阅服务--移除人员
        /// </summary>
        public static string DMS_Subscribe_RemoveUser = "<Req><DataInfo><ObjType>{0}</ObjType><ObjID>{1}</ObjID><UserList>{2}</UserList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130523_订阅服务--得到订阅信息
        /// </summary>
        public static string DMS_Subscribe_GetList = "<Req><DataInfo>[<SessionID>{0}</SessionID><Page>{1}</Page>] <SubscribeType>{2}</SubscribeType><State>{3}</State><ObjType>{4}</ObjType><ObjName>{5}</ObjName><AppendWhere>{12}</AppendWhere><OrderBy>{6}</OrderBy><NumPerPage>{7}</NumPerPage><Json>{8}</Json></DataInfo><UserInfo Login='{9}' Name='{10}' SessionID='{11}' /></Req>";

        /// <summary>
        /// 20130523_订阅服务--添加订阅
        /// </summary>
        public static string DMS_Subscribe_Add = "<Req><DataInfo><ObjList>{0}</ObjList></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /> </Req>";

        /// <summary>
        /// A fragment with one Obj element per subscription, for the ObjList of DMS_Subscribe_Add.
        /// Name {5} is plain text.
        /// </summary>
        public static string DMS_Subscribe_Add_Obj = "<Obj ID='{0}' Type='{1}'  Version='{2}' MasterID='{3}' MasterName='{4}'><Name>{5}</Name></Obj>";

        /// <summary>
        /// 20130523_订阅服务--删除订阅
        /// </summary>
        public static string DMS_Subscribe_Remove = " <Req> <DataInfo> <ObjList> {0} </ObjList> </DataInfo> <UserInfo Login='{1}' Name='{2}' SessionID='{3}' />  </Req>";

        /// <summary>
        /// A fragment for removal entries, for the ObjList slot of DMS_Subscribe_Remove. The
        /// leading space stays in the output.
        /// </summary>
        public static string DMS_Subscribe_Remove_Obj = " <Obj ID='{0}' Type='{1}' />";

        #endregion

        #region 20130523_工作汇报

        /// <summary>
        /// 20130523_工作汇报--工作报告定义列表
        /// </summary>
        public static string WorkReport_GetDefList = " <Req> <DataInfo>[ <SessionID>{0}</SessionID>  <Page>{1}</Page>   ]<EmType>{2}</EmType><EmName>{3}</EmName><AppendWhere>{4}</AppendWhere><OrderBy>{5}</OrderBy><NumPerPage>{6}</NumPerPage><Json>{7}</Json>  </DataInfo>  <UserInfo Login='{8}' Name='{9}' SessionID='{10}' /> </Req>";

        /// <summary>
        /// 20130523_工作汇报--保存工作报告
        /// </summary>
        public static string WorkReport_SaveDef = "<Req><DataInfo><RepDef EmType='{0}' EmID='{1}' EmName='{2}' DayReport='{3}' WeekReprt='{4}' MonthReport='{5}' ManHour='{6}' Audit='{7}'><Note>{8}</Note><CC>{9}</CC></RepDef></DataInfo>  <UserInfo Login='{10}' Name='{11}' SessionID='{12}' /> </Req>";

        /// <summary>
        /// 20130523_工作汇报--删除工作报告
        /// </summary>
        public static string WorkReport_DeleteDef = "<Req> <DataInfo>[ <RepDefID>{0}</RepDefID>  ]|[ <EmType>{1}</EmType><EmID>{2}</EmID>  ]  </DataInfo>  <UserInfo Login='{3}' Name='{4}' SessionID='{5}' /> </Req>";

        /// <summary>
        /// 20130923_工作汇报--获取当前登录人工作报告定义
        /// </summary>
        public static string WorkReport_GetUserDef = " <Req><DataInfo><Json>bJson</Json>  </DataInfo>  <UserInfo Login='' Name='' SessionID='' /> </Req>";

        #endregion

        #region 任务分类
         /// <summary>
         /// 20130827_获取任务分类列表
         /// </summary>
        public static readonly string TaskTempCatalogGetList = "<Req><DataInfo><ParentID>{0}</ParentID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130827_创建任务分类
        /// </summary>
        public static readonly string TaskTempCatalogCreate = "<Req><DataInfo><ParentID>{0}</ParentID><InheritACE>{1}</InheritACE><Catalog Code='{2}' Order='{3}' HasAce='{4}'><Name>{5}</Name></Catalog></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// 20130827_更新任务分类
        /// </summary>
        public static readonly string TaskTempCatalogUpdate = "<Req><DataInfo><CatalogID>{0}</CatalogID><Catalog Code='{1}' Order='{2}' HasAce='{3}'><Name>{4}</Name></Catalog></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /></Req>";

        /// <summary>
        /// 20130827_获取任务分类信息
        /// </summary>
        public static readonly string TaskTempCatalogGetInfo = "<Req><DataInfo><CatalogID>{0}</CatalogID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130827_删除任务分类
        /// </summary>
        public static readonly string TaskTempCatalogDelete = "<Req><DataInfo><CatalogID>{0}</CatalogID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130827_重命名任务分类
        /// </summary>
        public static readonly string TaskTempCatalogRename = "<Req><DataInfo><CatalogID>{0}</CatalogID><CatalogName>{1}</CatalogName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130827_设置任务分类序号
        /// </summary>
        public static readonly string TaskTempCatalogSetOrder = "<Req><DataInfo><CatalogID>{0}</CatalogID><Order>{1}</Order></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130827_移动任务分类
        /// </summary>
        public static readonly string TaskTempCatalogMove = "<Req><DataInfo><CatalogID>{0}</CatalogID><ParentID>{1}</ParentID></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130827_判断任务分类是否存在
        /// </summary>
        public static readonly string TaskTempCatalogExist = "<Req><DataInfo><ParentID>{0}</ParentID><CatalogName>{1}</CatalogName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130827_获取任务分类子的数量
        /// </summary>
        public static readonly string TaskTempCatalogGetSubCount = "<Req><DataInfo><CatalogID>{0}</CatalogID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130827_得到任务分类权限
        /// </summary>
        public static readonly string TaskTempCatalogGetAce = "<Req><DataInfo><CatalogID>{0}</CatalogID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130827_设置任务分类权限
        /// </summary>
        public static readonly string TaskTempCatalogSetAce = "<Req><DataInfo><CatalogID>{0}</CatalogID><IsOverlay>{1}</IsOverlay><AceList>{2}</AceList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130828_任务分类权限
        /// </summary>
        public static readonly string EmAce = "<Em Type='{0}' ID='{1}' Name='{2}' Purview='{3}' />";

        /// <summary>
        /// 20130827_添加任务分类权限  未使用
        /// </summary>
        public static readonly string TaskTempCatalogAddAce = "<Req><DataInfo><CatalogID>{0}</CatalogID><IsOverlay>{1}</IsOverlay><AceList>{2}</AceList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130827_删除任务分类权限 未使用
        /// </summary>
        public static readonly string TaskTempCatalogRemoveAce = "<Req><DataInfo><CatalogID>{0}</CatalogID><IsOverlay>{1}</IsOverlay><AceList>{2}</AceList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        #endregion

        #region  20130823_个人提醒方式:

        /// <summary>
        /// 20130823_个人提醒方式--列表
        /// </summary>
        public static readonly string RemindStyleGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130823_个人提醒方式--创建
        /// </summary>
        public static readonly string RemindStyleCreate = "<Req><DataInfo><Style Order='{0}'><Name>{1}</Name><Def><![CDATA[{2}]]></Def></Style></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130823_个性提醒方式--修改
        /// </summary>
        public static readonly string RemindStyleUpdate = "<Req><DataInfo><StyleID>{0}</StyleID><Style Order='{1}'><Name>{2}</Name><Def><![CDATA[{3}]]></Def></Style></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// 20130823_个性提醒方式--根据id获取信息
        /// </summary>
        public static readonly string RemindStyleGetInfo = "<Req><DataInfo><StyleID>{0}</StyleID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130823_个性提醒方式--删除
        /// </summary>
        public static readonly string RemindStyleDelete = "<Req><DataInfo><StyleID>{0}</StyleID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130823_个人提醒方式--设置默认提醒方式
        /// </summary>
        public static readonly string RemindStyleSetDefault = "<Req><DataInfo><StyleID>{0}</StyleID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130823_个性提醒方式--获取
        /// </summary>
        public static readonly string RemindStyleGetDefault = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";


        /// <summary>
        /// 20130823_个性提醒方式--重新命名
        /// </summary>
        public static readonly string RemindStyleRename = "<Req><DataInfo><StyleID>{0}</StyleID> <NewName>{2}</NewName></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130823_个性提醒方式--设置请求序号
        /// </summary>
        public static readonly string RemindStyleSetOrder = "<Req><DataInfo><StyleID>{0}</StyleID><Order>{2}</Order></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";
        #endregion

        #region 20130826_项目通用接口
        //——————事件类型————————————————————————————————————————————————————————————————————————————————————————

        /// <summary>
        /// 20130826_获取事件类型列表
        /// </summary>
        public static readonly string PrjEventTypeGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130826_创建事件类型
        /// </summary>
        public static readonly string PrjEventTypeAdd = "<Req><DataInfo><Type Order='{0}' Img='{1}' ImgColor='{2}'><Name>{3}</Name><Desc>{4}</Desc><DefStatus>{5}</DefStatus></Type></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// 20130826_更新事件类型
        /// </summary>
        public static readonly string PrjEventTypeUpdate = "<Req><DataInfo><TypeID>{0}</TypeID><Type Order='{1}' Img='{2}' ImgColor='{3}'><Name>{4}</Name><Desc>{5}</Desc><DefStatus>{6}</DefStatus></Type></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// 20130826_删除事件类型
        /// </summary>
        public static readonly string PrjEventTypeDelete = "<Req><DataInfo><TypeID>{0}</TypeID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130826_重命名事件类型
        /// </summary>
        public static readonly string PrjEventTypeRename = "<Req><DataInfo><TypeID>{0}</TypeID><NewName>{1}</NewName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130826_设置事件类型序号
        /// </summary>
        public static readonly string PrjEventTypeSetOrder = "<Req><DataInfo><TypeID>{0}</TypeID><Order>{1}</Order></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130826_获取事件类型显示属性字义
        /// </summary>
        public static readonly string PrjEventTypeGetAttr = "<Req><DataInfo><TypeID>{0}</TypeID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130826_设置事件类型显示属性字义
        /// </summary>
        public static readonly string PrjEventTypeSetAttr = "<Req><DataInfo><TypeID>{0}</TypeID>{1}</DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// A fragment for one display attribute, for the {1} slot of PrjEventTypeSetAttr. Name {2}
        /// is plain text.
        /// </summary>
        public static readonly string PrjEventTypeAttr = "<Attr Field='{0}' IsExt='{1}'><Name>{2}</Name></Attr>";


        //——————事件状态—————————————————————————————————————————————————————————————————————————————————————————
        /// <summary>
        /// 20130826_获取事件状态列表
        /// </summary>
        public static readonly string PrjEventStatusGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130826_创建事件状态
        /// </summary>
        public static readonly string PrjEventStatusAdd = "<Req><DataInfo><Status Type='{0}' Order='{1}' Img='{2}' ImgColor='{3}'><Name>{4}</Name><Desc>{5}</Desc></Status ></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// 20130826_更新事件状态
        /// </summary>
        public static readonly string PrjEventStatusUpdate = "<Req><DataInfo><StatusName>{0}</StatusName><Status Type='{1}' Order='{2}' Img='{3}' ImgColor='{4}'><Name>{5}</Name><Desc>{6}</Desc></Status></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// 20130826_删除事件状态
        /// </summary>
        public static readonly string PrjEventStatusDelete = "<Req><DataInfo><StatusName>{0}</StatusName></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130826_重命名事件状态
        /// </summary>
        public static readonly string PrjEventStatusRename = "<Req><DataInfo><StatusName>{0}</StatusName><NewName>{1}</NewName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130826_设置事件状态序号
        /// </summary>
        public static readonly string PrjEventStatusSetOrder = "<Req><DataInfo><StatusName>{0}</StatusName><Order>{1}</Order></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        //————————视图——————————————————————————————————————————————————————————————————————————————————————————————
        /// <summary>
        /// 20130826_获取视图列表
        /// </summary>
        public static readonly string ProjectViewGetList = "<Req><DataInfo><Type>{0}</Type><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130826_创建视图
        /// </summary>
        public static readonly string ProjectViewAdd = "<Req><DataInfo><PrjView Name='{0}' Type='{1}' DelayReminder='{2}' Admin='{3}' ClsGridStyle ='{4}' ClsID='{5}' RollView='{6}' NumPerPage='{7}'><Condition>{8}</Condition><Desc>{9}</Desc><Ace>{10}</Ace></PrjView ></DataInfo><UserInfo Login='{11}' Name='{12}' SessionID='{13}' /></Req>";

        /// <summary>
        /// 20130826_更新视图
        /// </summary>
        public static readonly string ProjectViewUpdate = "<Req><DataInfo><PrjView ID='{0}' Name='{1}' Type='{2}' DelayReminder='{3}' Admin='{4}' ClsGridStyle ='{5}' ClsID='{6}' RollView='{7}' NumPerPage='{8}'><Condition>{9}</Condition><Desc>{10}</Desc><Ace>{11}</Ace></PrjView ></DataInfo><UserInfo Login='{12}' Name='{13}' SessionID='{14}' /></Req>";

        /// <summary>
        /// 20130826_删除视图
        /// </summary>
        public static readonly string ProjectViewDelete = "<Req><DataInfo><PrjViewID>{0}</PrjViewID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Assignable at runtime. The attribute order is ID, Name, Type, Purview, unlike the Em
        /// fragments that start with Type.
        /// </summary>
        public static string ProjectViewAce = "<Em ID='{0}' Name='{1}' Type='{2}'  Purview='{3}' />";

        //——————项目类型—————————————————————————————————————————————————————————————————————————————————————————————
        /// <summary>
        /// 20130826_得到项目类型列表
        /// </summary>
        public static readonly string ProjectTypeGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130826_得到项目类型等息
        /// </summary>
        public static readonly string ProjectTypeGetInfo = "<Req><DataInfo><PrjType>{0}</PrjType><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130826_创建项目类型
        /// </summary>
        public static readonly string ProjectTypeAdd = "<Req><DataInfo><PrjType Name='{0}' PDayChgNeedCheck='{1}' PrjTypeCanChg='{2}' PTaskRun='{3}' PTaskNoBack='{4}' ClsID='{5}' ClsName='{6}' TakeOnNotEmpty='{7}' DelayNeedDAudit='{8}' DelayNeedReason='{9}' DelayNeedRespDep='{10}' AuditorNotEmpty='{11}'><PhaseSet>{12}</PhaseSet><PlanStartAuditReport ID='{13}'><![CDATA[{14}]]></PlanStartAuditReport><PlanChgAuditReport ID='{15}'><![CDATA[{16}]]></PlanChgAuditReport><TakDelayReport ID='{17}'><![CDATA[{18}]]></TakDelayReport><PrjEventSet><![CDATA[{19}]]></PrjEventSet><DelayTypeDict ID='{20}'><![CDATA[{21}]]></DelayTypeDict><PrjStart>{22}</PrjStart><PrjChg>{23}</PrjChg><PrjDel>{24}</PrjDel><PrjStop>{25}</PrjStop><PrjComplete>{26}</PrjComplete><PrjRestart>{27}</PrjRestart></PrjType></DataInfo><UserInfo Login='{28}' Name='{29}' SessionID='{30}' /></Req>";

        /// <summary>
        /// 20130826_更新项目类型
        /// </summary>
        public static readonly string ProjectTypeUpdate = "<Req><DataInfo><PrjType ID='{0}' Name='{1}' PDayChgNeedCheck='{2}' PrjTypeCanChg='{3}' PTaskRun='{4}' PTaskNoBack='{5}' ClsID='{6}' ClsName='{7}' TakeOnNotEmpty='{8}' DelayNeedDAudit='{9}' DelayNeedReason='{10}' DelayNeedRespDep='{11}' AuditorNotEmpty='{12}'><PhaseSet>{13}</PhaseSet><PlanStartAuditReport ID='{14}'><![CDATA[{15}]]></PlanStartAuditReport><PlanChgAuditReport ID='{16}'><![CDATA[{17}]]></PlanChgAuditReport><TakDelayReport ID='{18}'><![CDATA[{19}]]></TakDelayReport><PrjEventSet><![CDATA[{20}]]></PrjEventSet><DelayTypeDict ID='{21}'><![CDATA[{22}]]></DelayTypeDict><PrjStart>{23}</PrjStart><PrjChg>{24}</PrjChg><PrjDel>{25}</PrjDel><PrjStop>{26}</PrjStop><PrjComplete>{27}</PrjComplete><PrjRestart>{28}</PrjRestart></PrjType></DataInfo><UserInfo Login='{29}' Name='{30}' SessionID='{31}' /></Req>";

        /// <summary>
        /// 20130826_删除项目类型
        /// </summary>
        public static readonly string ProjectTypeDelete = "<Req><DataInfo><PrjTypeID>{0}</PrjTypeID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// A fragment for one approval step. Assignable at runtime.
        /// </summary>
        public static string ProjectTypeStep = "<Step Name='{0}' AuditorID='{1}' AuditorType='{2}' AuditorName='{3}' />";

        //——————项目资源——————————————————————————————————————————————————————————
        /// <summary>
        /// 20130826_获取项目资源组列表
        /// </summary>
        public static readonly string ProjectResGetGroupList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130826_重命名项目资源组
        /// </summary>
        public static readonly string ProjectResRenameGroup = "<Req><DataInfo><GroupName>{0}</GroupName><NewName>{1}</NewName></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20130826_删除项目资源组
        /// </summary>
        public static readonly string ProjectResDeleteGroup = "<Req><DataInfo><GroupName>{0}</GroupName></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130826_获取项目资源列表
        /// </summary>
        public static readonly string ProjectResGetList = "<Req><DataInfo>{0}<Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        //2表示按资源组查找
        public static readonly string ProjectResByGroupName = "<GroupName>{0}</GroupName>";

        /// <summary>
        /// 20130826_添加项目资源
        /// </summary>
        public static readonly string ProjectResAdd = "<Req><DataInfo><Name>{0}</Name><ResObjID>{1}</ResObjID><ResType>{2}</ResType><GroupName>{3}</GroupName><Code>{4}</Code><ManagedUser>{5}</ManagedUser><Desc>{6}</Desc></DataInfo><UserInfo Login='{7}' Name='{8}' SessionID='{9}' /></Req>";

        /// <summary>
        /// 20130826_修改项目资源
        /// </summary>
        public static readonly string ProjectResUpdate = "<Req><DataInfo><ID>{0}</ID><State>{1}</State><GroupName>{2}</GroupName><Code>{3}</Code><ManagedUser>{4}</ManagedUser><Desc>{5}</Desc></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /></Req>";

        /// <summary>
        /// 20130826_删除项目资源
        /// </summary>
        public static readonly string ProjectResRemove = "<Req><DataInfo><ID>{0}</ID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// A fragment for one managing user; both values are attributes.
        /// </summary>
        public static readonly string prjResManagedUser = "<User Login='{0}' Name='{1}' />";

        #region 修改项目时，资源中项目排序
        /// <summary>
        /// 20131014_修改项目时，资源中项目排序.
        /// </summary>

        public static readonly string ProjectResSetOrder = "<Req><DataInfo><ProjectList><Project ID='{0}'><ResList>{1}</ResList></Project></ProjectList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";
        /// <summary>
        /// A fragment with one ID element per resource, for the ResList slot of ProjectResSetOrder.
        /// </summary>
        public static readonly string ProjectResSetOrder_ID = "<ID>{0}</ID>";
        #endregion
        //——————项目责任组织结构——————————————————————————————————————————————————————————
        /// <summary>
        /// 20130826_得到项目责任组织结构列表
        /// </summary>
        public static readonly string RespDepGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20130826_添加项目责任组织结构
        /// </summary>
        public static readonly string RespDepAdd = "<Req><DataInfo><Dep ID='{0}' Name='{1}'>{2}</Dep></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130826_修改项目责任组织结构
        /// </summary>
        public static readonly string RespDepUpdate = "<Req><DataInfo><Dep ID='{0}' Name='{1}'>{2}</Dep></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130826_删除项目责任组织结构
        /// </summary>
        public static readonly string RespDepDelete = "<Req><DataInfo><DepID>{0}</DepID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Assignable at runtime. {1} is raw content inside Work, meant for TakeOn and CC items.
        /// </summary>
        public static string RespDepWork = "<Work Code='{0}'>{1}</Work>";

        /// <summary>
        /// A fragment for one TakeOn entry. Assignable at runtime.
        /// </summary>
        public static string RespDepTakeOn = "<TakeOn ID='{0}' Name='{1}'/>";

        /// <summary>
        /// A fragment for one CC entry. Assignable at runtime.
        /// </summary>
        public static string RespDepCC = "<CC ID='{0}' Name='{1}'/>";

        #endregion

        #region 20130826_项目基本接口

        /// <summary>
        /// 20130830_得到用户相关任务数量
        /// </summary>
        public static readonly string UserGetRelationWorkNum = "<Req><DataInfo><Json>{0}</Json><UserLogin>{1}</UserLogin><PrjID>{2}</PrjID></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130830_项目全员移动
        /// </summary>
        public static readonly string ProjectMemberRemove = "<Req><DataInfo><UserLogin>{0}</UserLogin><PrjID>{1}</PrjID><ReplaceUserLogin>{2}</ReplaceUserLogin><ReplaceUserName>{3}</ReplaceUserName></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";
        #endregion

        #region 20130830_配置管理

        /// <summary>
        /// 20130830_配置管理接口--列表显示配置
        /// </summary>
        public static readonly string ConfigGetGridStyle = "<Req><DataInfo><GetType>{0}</GetType><GridStyleType>{1}</GridStyleType>{2}</DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20130830_配置管理接口--更新列表显示配置
        /// </summary>
        public static readonly string ConfigSetGridStyle = "<Req><DataInfo><SetType>{0}</SetType><GridStyleType>{1}</GridStyleType>{2}<GridStyle><![CDATA[{3}]]></GridStyle></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// A fragment that fills the {2} scope slot of the config grid-style templates with a user
        /// ID.
        /// </summary>
        public static readonly string Config_GridStyle_UserID = "<UserID>{0}</UserID>";

        /// <summary>
        /// A fragment that fills the same scope slot with a project ID.
        /// </summary>
        public static readonly string Config_GridStyle_PrjID = "<PrjID>{0}</PrjID>";

        /// <summary>
        /// A fragment that fills the same scope slot with a project type ID.
        /// </summary>
        public static readonly string Config_GridStyle_PrjTypeID = "<PrjTypeID>{0}</PrjTypeID>";

        #endregion

        /// <summary>
        /// 20131008_会议管理接口
        /// </summary>
        /// ——————————仲裁组织——————————————
        /// <summary>
        /// 20131008_得到仲裁组织列表
        /// </summary>
        public static readonly string ArbitOrgGetList = "<Req><DataInfo><Type>{0}</Type><NeedAce>{1}</NeedAce><Json>{2}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20131008_获取仲裁组织等息
        /// </summary>
        public static readonly string ArbitOrgGetInfo = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20131008_创建仲裁组织
        /// </summary>
        public static readonly string ArbitOrgCreate = "<Req><DataInfo><ArbitOrg Type='{0}'><Name>{1}</Name><Desc>{2}</Desc><MemberList>{3}</MemberList></ArbitOrg></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// 20131008_更新仲裁组织
        /// </summary>
        public static readonly string ArbitOrgUpdate = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><ArbitOrg Type='{1}'><Name>{2}</Name><Desc>{3}</Desc></ArbitOrg></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /></Req>";

        /// <summary>
        /// 20131008_删除仲裁组织
        /// </summary>
        public static readonly string ArbitOrgDelete = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20131008_成员格式
        /// </summary>
        public static readonly string ArbitOrgCreateMember = "<User Login='{0}' Name='{1}' />";

        /// <summary>
        /// 20131008_得到仲裁组织成员列表
        /// </summary>
        public static readonly string ArbitOrgGetMemberList = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><Json>{1}</Json></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>";

        /// <summary>
        /// 20131008_增加仲裁组织成员
        /// </summary>
        public static readonly string ArbitOrgAddMember = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><MemberList>{1}</MemberList></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20131008_移除仲裁组织成员
        /// </summary>
        public static readonly string ArbitOrgRemoveMember = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><UserLogin>{1}</UserLogin></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20131008_获取仲裁组织的权限
        /// </summary>
        public static readonly string ArbitOrgGetAce = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20131008_设置仲裁组织权限
        /// </summary>
        public static readonly string ArbitOrgSetAce = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><Ace>{1}</Ace></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20131008_增加仲裁组织权限
        /// </summary>
        public static readonly string ArbitOrgAddAce = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><Ace>{1}</Ace></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20131008_移除仲裁组织权限
        /// </summary>
        public static readonly string ArbitOrgRemoveAce = "<Req><DataInfo><ArbitOrgID>{0}</ArbitOrgID><Ace>{1}</Ace></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// A fragment for one grantee with Type, ID and Name but no Purview, unlike the other Em
        /// fragments.
        /// </summary>
        public static readonly string ArbitOrgSetAceEm = "<Em Type='{0}' ID='{1}' Name='{2}' />";

        //—-——————会议类型——————

        /// <summary>
        /// 20131008_会议管理接口--获取会议类型列表
        /// </summary>
        public static readonly string MeetingTypeGetList = "<Req><DataInfo><Json>{0}</Json></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// 20131008_会议管理接口--根据Id获取会议类型信息
        /// </summary>
        public static readonly string MeetingTypeGetInfo = "<Req><DataInfo><ID>{0}</ID><Json>{1}</Json></DataInfo><UserInfo Login='{2}' Name='{3}' SessionID='{4}' /></Req>";

        /// <summary>
        /// 20131008_会议管理接口--创建会议类型
        /// </summary>
        public static readonly string MeetingTypeAdd = "<Req><DataInfo><Type Name='{0}' Order='{1}' HostID='{2}' HostName='{3}' RecorderID='{4}' RecorderName='{5}'  ReportDefID='{6}' ReportDefName='{7}' NeedCheck='{8}' ><Note>{9}</Note><Checker><![CDATA[{10}]]></Checker><Ace>{11}</Ace><Member>{12}</Member></Type></DataInfo><UserInfo Login='{13}' Name='{14}' SessionID='{15}' /></Req>";

        /// <summary>
        /// 20131008_会议管理接口--更新会议类型
        /// </summary>
        public static readonly string MeetingTypeUpdate = "<Req><DataInfo><Type ID='{0}' Name='{1}' Order='{2}' HostID='{3}' HostName='{4}' RecorderID='{5}' RecorderName='{6}' ReportDefID='{7}' ReportDefName='{8}' NeedCheck='{9}' ><Note>{10}</Note><Checker><![CDATA[{11}]]></Checker><Ace>{12}</Ace><Member>{13}</Member></Type></DataInfo><UserInfo Login='{14}' Name='{15}' SessionID='{16}' /></Req>";

        /// <summary>
        /// 20131008_会议管理接口--删除会议类型
        /// </summary>
        public static readonly string MeetingTypeDelete = "<Req><DataInfo><ID>{0}</ID></DataInfo><UserInfo Login='{1}' Name='{2}' SessionID='{3}' /></Req>";

        /// <summary>
        /// Same text as ArbitOrgSetAceEm, with Type, ID and Name only.
        /// </summary>
        public static readonly string MettingTypeByEm = "<Em Type='{0}' ID='{1}' Name='{2}' />";


    }


}
