// End-to-end tests of the site: "make test" starts it (run.sh) with a fresh database, runs this
// program against http://127.0.0.1:8080/ and stops it. Each test drives the pages as a browser
// would (session cookie, WebForms postbacks); a few also read the database file the site writes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Mono.Data.Sqlite;

/// <summary>
/// Simulates one browser session against the site: the cookie jar keeps the session across calls,
/// and every Get, Post or Click replaces Url, Html and Status with the last response, which the
/// next Post or Click reads its form from.
/// </summary>
class Browser
{
	const string Site = "http://127.0.0.1:8080/";
	/// <summary>
	/// One jar per Browser, so the login cookie carries to later pages of the same object, while a
	/// new Browser starts without a session.
	/// </summary>
	readonly CookieContainer jar = new CookieContainer();
	/// <summary>
	/// Set by Send from the last response; it follows redirects, so a test can check where a login
	/// landed, and Post resolves the form's action against it.
	/// </summary>
	public Uri Url;
	public string Html;
	public int Status;
	/// <summary>
	/// Decided from the last response's Content-Type and used by Post to encode field values in the
	/// bytes that page expects.
	/// </summary>
	Encoding charset = Encoding.UTF8;

	public string Get(string path)
	{
		// A null body makes Send issue a GET.
		return Send(new Uri(new Uri(Site), path), null);
	}

	// posts the page's form back as a browser does: its fields in its charset, with the given name/value pairs over them
	public string Post(params string[] pairs)
	{
		// Keyed by field name, so a later entry replaces an earlier one and the caller's pairs,
		// applied last, win over the page's values.
		Dictionary<string, string> form = new Dictionary<string, string>();
		foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
		{
			string type = Attr(m.Value, "type"), name = Attr(m.Value, "name");
			// Submit buttons are left out, so only the button named in the pairs reaches the
			// server as the one clicked; unchecked radios and checkboxes are skipped because a
			// browser does not send them.
			if (name == null || type == "submit" || ((type == "radio" || type == "checkbox") && !m.Value.Contains("checked"))) continue;
			// A non-radio input without a value attribute is sent empty.
			form[name] = type == "radio" ? Attr(m.Value, "value") : Attr(m.Value, "value") ?? "";
		}
		// The body is matched up to the first '<', entity-decoded, and stripped of leading line
		// breaks before the text.
		foreach (Match m in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>([^<]*)</textarea>"))
			form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value).TrimStart('\r', '\n');
		foreach (Match m in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
		{
			// Matches the attribute order selected-then-value in which the site writes a chosen
			// option; failing that, the first option with a value is sent, as a browser defaults
			// to it, and a select with no option is not sent.
			Match opt = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
			if (!opt.Success) opt = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
			if (opt.Success) form[m.Groups[1].Value] = WebUtility.HtmlDecode(opt.Groups[1].Value);
		}
		// Pairs alternate name and value, so their count must be even.
		for (int i = 0; i < pairs.Length; i += 2) form[pairs[i]] = pairs[i + 1];
		StringBuilder body = new StringBuilder();
		foreach (KeyValuePair<string, string> f in form)
			body.Append(body.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(f.Key, charset)).Append('=').Append(HttpUtility.UrlEncode(f.Value, charset));
		// Takes the first form's action with entities such as &amp; decoded; when no form matches,
		// the group is empty and the post goes back to the current Url.
		string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
		return Send(new Uri(Url, action), body.ToString());
	}

	// clicks a LinkButton (or pager link) whose text is given: a postback with its __EVENTTARGET
	public string Click(string text, int nth = 0)
	{
		// Finds anchors whose href calls __doPostBack, quoted with ' or &#39;, and whose visible
		// text is exactly the given text; that text is spliced into the pattern as regex, and nth
		// counts matches in page order.
		MatchCollection links = Regex.Matches(Html, "__doPostBack\\((?:&#39;|')([^&']*)(?:&#39;|'),(?:&#39;|')([^&']*)(?:&#39;|')\\)\"[^>]*>" + text + "<");
		// Sending the link's target and argument over the hidden fields is how WebForms learns
		// which control raised the postback; an nth past the last match throws, which Main reports
		// as the test's failure.
		return Post("__EVENTTARGET", links[nth].Groups[1].Value, "__EVENTARGUMENT", links[nth].Groups[2].Value);
	}

	string Send(Uri uri, string body)
	{
		HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);
		req.CookieContainer = jar;
		req.Timeout = 120000;
		if (body != null)
		{
			req.Method = "POST";
			req.ContentType = "application/x-www-form-urlencoded";
			// ASCII suffices because Post has already escaped every non-ASCII byte.
			byte[] data = Encoding.ASCII.GetBytes(body);
			req.GetRequestStream().Write(data, 0, data.Length);
		}
		HttpWebResponse resp;
		// GetResponse throws for error statuses such as 500; the response carried by the exception
		// is used instead, so tests can still read the error page and its Status.
		try { resp = (HttpWebResponse)req.GetResponse(); }
		catch (WebException e) { resp = (HttpWebResponse)e.Response; }
		Url = resp.ResponseUri;
		Status = (int)resp.StatusCode;
		// The body is buffered whole because the charset to decode it with is only chosen after
		// reading the headers.
		MemoryStream ms = new MemoryStream();
		resp.GetResponseStream().CopyTo(ms);
		resp.Close();
		// Code page 936 is GBK, a superset of gb2312, so gb2312 pages decode correctly; the choice
		// also sets how the next Post encodes.
		charset = resp.ContentType.Contains("charset=gb2312") ? Encoding.GetEncoding(936) : Encoding.UTF8;
		return Html = charset.GetString(ms.ToArray());
	}

	static string Attr(string tag, string name)
	{
		// Only double-quoted attributes preceded by a space are found; the leading space keeps "
		// type=" from matching inside a longer attribute name, and a missing attribute yields
		// null.
		Match m = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
		return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
	}

	/// <summary>
	/// Returns the browser whatever the login outcome, with Html holding the login response so
	/// tests can check its alerts or redirect script.
	/// </summary>
	public static Browser Member(string user = "zhangsan", string psw = "123")
	{
		Browser b = new Browser();
		b.Get("uLogin.aspx");
		b.Post("tname", user, "tpass", psw, "Button1", "登录");
		return b;
	}

	public static Browser NewMember(string user)
	{
		Browser b = new Browser();
		b.Get("uReg.aspx");
		// The registration response is not checked; the member is then logged in on a new Browser
		// with the same password "123".
		b.Post("txtUserName", user, "txtPsw", "123", "txtPsw1", "123", "Button1", "注册");
		return Member(user);
	}

	public static Browser Admin()
	{
		Browser b = new Browser();
		b.Get("admin/default.aspx");
		b.Post("txtName", "admin", "txtPsw", "admin", "btnLogin", "登录");
		return b;
	}
}

/// <summary>
/// Each static non-public method whose name starts with "Test" is found and run by Main; all tests
/// share one running site and one database.
/// </summary>
class Tests
{
	/// <summary>
	/// Message of the current test's first failed check, cleared by Main before each test.
	/// </summary>
	static string failure;

	static void Check(bool ok, string what)
	{
		// Only the first failure is kept, and the test goes on running after it, so later steps
		// still act on the site.
		if (!ok && failure == null) failure = what;
	}

	static void Has(string html, string text)
	{
		Check(html.Contains(text), "page lacks: " + text);
	}

	static void HasNot(string html, string text)
	{
		Check(!html.Contains(text), "page still shows: " + text);
	}

	static string Db(string sql)
	{
		// A fresh connection per call, to the database file the site writes, found relative to the
		// working directory.
		using (SqliteConnection c = new SqliteConnection("Data Source=build/person.db"))
		{
			c.Open();
			// Returns the first column of the first row as text, e.g. count(*) giving 1 becomes
			// "1"; a null or DBNull result becomes "", and statements such as insert or update are
			// run only for their effect.
			return Convert.ToString(new SqliteCommand(sql, c).ExecuteScalar());
		}
	}

	static int Main()
	{
		int passed = 0, failed = 0;
		// Tests run in the order reflection returns, which .NET does not define.
		foreach (MethodInfo m in typeof(Tests).GetMethods(BindingFlags.Static | BindingFlags.NonPublic))
		{
			if (!m.Name.StartsWith("Test")) continue;
			failure = null;
			try { m.Invoke(null, null); }
			catch (TargetInvocationException e) { failure = e.InnerException.ToString(); }
			if (failure == null) passed++;
			else { failed++; Console.WriteLine("FAIL " + m.Name + ": " + failure); }
		}
		Console.WriteLine(passed + " passed, " + failed + " failed");
		// A nonzero exit code when any test failed lets "make test" report failure.
		return failed == 0 ? 0 : 1;
	}

	// ---- member side ----

	static void TestIndexSendsToAdminLogin()
	{
		// The index page redirects by script, so the target is checked in the page text.
		Has(new Browser().Get("index.aspx"), "location.href='admin/default.aspx'");
	}

	static void TestRegisterRefusesBadInputAndStoresNewMember()
	{
		Browser b = new Browser();
		b.Get("uReg.aspx");
		// The same registration form is resent with one rule broken each time, checking each
		// validation alert in turn.
		Has(b.Post("txtUserName", "", "txtPsw", "1", "txtPsw1", "1", "Button1", "注册"), "alert('会员名称未填写')");
		Has(b.Post("txtUserName", "wangwu", "txtPsw", "", "txtPsw1", "", "Button1", "注册"), "alert('密码未填写')");
		Has(b.Post("txtUserName", "wangwu", "txtPsw", "1", "txtPsw1", "2", "Button1", "注册"), "alert('二次密码输入不正确')");
		Has(b.Post("txtUserName", "zhangsan", "txtPsw", "1", "txtPsw1", "1", "Button1", "注册"), "alert('会员名重复,请重新选择')");
		// A non-ASCII member name and the optional fields exercise encoding and storage; the phone
		// is then read back from tblUser.
		Has(b.Post("txtUserName", "王五", "txtPsw", "abc", "txtPsw1", "abc", "txtZh", "QQ 123", "TextBox8", "13800000000", "Button1", "注册"), "alert('注册成功')");
		Has(Browser.Member("王五", "abc").Html, "parent.location.href='admin/manage.aspx'");
		Check(Db("select 电话 from tblUser where UserName='王五'") == "13800000000", "phone not stored");
	}

	static void TestMemberLogin()
	{
		Browser wrong = Browser.Member("zhangsan", "bad");
		Has(wrong.Html, "alert('对不起，出错了')");
		Has(wrong.Html, "parent.location.href='index.aspx'");
		Browser b = Browser.Member();
		Has(b.Html, "parent.location.href='admin/manage.aspx'");
		Has(b.Get("admin/manage.aspx"), "src=\"uleft.aspx\"");
		Has(b.Get("admin/uleft.aspx"), "../Reg.aspx?id=zhangsan");
	}

	static void TestRoomsListPageSearchAndSelect()
	{
		Browser b = Browser.Member("lisi");
		// The first page must hold 客房155 but not 客房105, and the pager must show two pages.
		string first = b.Get("admin/User_room.aspx");
		Has(first, "客房155");
		HasNot(first, "客房105");
		Has(first, "第 1/2 页");
		Has(b.Click("下一页"), "客房105");
		HasNot(b.Html, "客房155");
		b.Get("admin/User_room.aspx");
		string found = b.Post("TextBox1", "客房12", "Button1", "查询");
		Has(found, "客房129");
		HasNot(found, "客房131");
		// The radio group is named "2", so this pair selects RadioButton2, the price search;
		// non-numeric text must still return status 200.
		Has(b.Post("TextBox1", "abc", "2", "RadioButton2", "Button1", "查询"), "查询");
		Check(b.Status == 200, "price search with text failed");
		Has(b.Post("TextBox1", "300", "2", "RadioButton2", "Button1", "查询"), "客房153");
		HasNot(b.Html, "客房155");
		// A GET with id adds that room to the member's basket in state 选取.
		Has(b.Get("admin/User_room.aspx?id=7"), "alert('选择成功')");
		Check(Db("select count(*) from tblBasket where 人员ID='lisi' and 房间ID=7 and 状态='选取'") == "1", "room not in the basket");
	}

	static void TestDishesListSearchAndSelect()
	{
		Browser b = Browser.Member("lisi");
		Has(b.Get("admin/Userfood.aspx"), "宫保鸡丁");
		string found = b.Post("TextBox1", "鸡", "Button1", "查询");
		Has(found, "白切鸡");
		HasNot(found, "麻婆豆腐");
		Has(b.Get("admin/Userfood.aspx?id=4"), "alert('选择成功')");
		Has(b.Get("admin/myFav.aspx"), "西红柿炒蛋");
	}

	static void TestBasketCancelAndOrder()
	{
		Browser b = Browser.NewMember("王六");
		b.Get("admin/User_room.aspx?id=9");
		b.Get("admin/Userfood.aspx?id=4");
		b.Get("admin/Userfood.aspx?id=2");
		string list = b.Get("admin/myFav.aspx");
		Has(list, "客房109");
		Has(list, "西红柿炒蛋");
		// The basket row id of dish 2 is read so it can be cancelled through the did parameter.
		string id = Db("select ID from tblBasket where 人员ID='王六' and 菜肴ID=2");
		Has(b.Get("admin/myFav.aspx?did=" + id), "alert('取消成功')");
		HasNot(b.Html, "麻婆豆腐");
		// Row 1 belongs to another member and must survive this member's cancel request.
		b.Get("admin/myFav.aspx?did=1");
		Check(Db("select count(*) from tblBasket where ID=1") == "1", "another member's basket row deleted");
		Has(b.Post("TextBox1", "2026-12-28", "btnOK", "确认无误下达订单"), "alert('预订成功')");
		// Both remaining rows, room 9 and dish 4, must turn into one placed order with that date
		// and an order number.
		Check(Db("select count(*) from tblBasket where 人员ID='王六' and 状态='订单下达' and 预订日期='2026-12-28 00:00:00' and 订单号 is not null") == "2", "order not placed");
		Has(b.Get("admin/myOrder.aspx"), "订单下达");
		Has(b.Html, "2026/12/28");
		Has(b.Html, "118");
	}

	static void TestBasketRefusesRoomTakenThatDate()
	{
		Browser b = Browser.NewMember("赵七");
		b.Get("admin/User_room.aspx?id=1");
		b.Get("admin/myFav.aspx");
		// Room 1 is refused for this date, and the member's basket must stay as it was.
		Has(b.Post("TextBox1", "2026-12-25", "btnOK", "确认无误下达订单"), "已经被定购了,无法再次申请");
		Check(Db("select count(*) from tblBasket where 人员ID='赵七' and 状态='选取'") == "1", "basket changed");
	}

	static void TestMyOrderOpensOrderDetails()
	{
		Browser b = Browser.Member("lisi");
		string orders = b.Get("admin/myOrder.aspx");
		Has(orders, "myOrderViw.aspx?did=20261201093000000");
		Has(orders, "248");
		string details = b.Get("admin/myOrderViw.aspx?did=20261201093000000");
		Has(details, "客房101");
		Has(details, "白切鸡");
		Has(details, "订单已经生成 订单号20261201093000000");
	}

	static void TestReservationsOrderAndDelete()
	{
		Browser b = Browser.Member();
		string list = b.Get("admin/myBasket.aspx?OrderId=1");
		Has(list, "客房101");
		Has(list, "麻婆豆腐");
		b.Post("TextBox1", "2026-12-30", "btnOK", "确认无误下达订单");
		// A date with no reservation must create no orderZL rows.
		Check(Db("select count(*) from orderZL") == "0", "order made for a date with no reservation");
		Has(b.Post("TextBox1", "2026-12-20", "btnOK", "确认无误下达订单"), "alert('下单成功,订单编号为：zhangsan')");
		Check(Db("select count(*) from orderZL where OrderReal='zhangsan' and state='待服务'") == "1", "orders not inserted for that date alone");
		Check(Db("select clerkid from orderZL where roomid=1") == "1", "no clerk of the floor");
		Check(Db("select count(*) from orderZL where roomid=1 and worktime='2026-12-20 00:00:00'") == "1", "work time not stored");
		Check(Db("select 预约状态 from 预约房间 where ID=1") == "已经生成订单", "reservation not marked");
		Check(Db("select 预约状态 from 预约房间 where ID=2") == "未生成订单", "reservation of another date marked");
		// A row for another member checks that listing and deletion keep to the logged-in member.
		Db("insert into basket values ('lisi', 2, 1)");
		Check(Regex.Matches(b.Get("admin/myBasket.aspx"), "宫保鸡丁").Count == 1, "another member's dish listed");
		// The second delete link, which the checks below take to be reservation 2.
		b.Click("删除", 1);
		Has(b.Html, "location.href=");
		// Both counts are joined as text, so "00" means both rows are gone.
		Check(Db("select count(*) from 预约房间 where ID=2") + Db("select count(*) from basket where 房间ID=2 and user_name='zhangsan'") == "00", "reservation not deleted");
		Check(Db("select count(*) from basket where user_name='lisi'") == "1", "another member's basket row deleted");
	}

	static void TestApplyForCertification()
	{
		Browser b = Browser.Member("lisi");
		b.Get("sqEdit.aspx?id=lisi");
		Has(b.Post("Button1", "申请认证"), "申请成功,请等待管理员审核");
		Check(Db("select 申请认证 from tblUser where UserName='lisi'") == "1", "not marked");
		// The id from the query string must come back HTML-encoded.
		Has(b.Get("sqEdit.aspx?id=1<2"), "1&lt;2");
	}

	static void TestEditMemberWithAndWithoutNewPassword()
	{
		Browser b = Browser.Member("lisi");
		// A known value in 民族 lets the edit below prove that other columns are not blanked.
		Db("update tblUser set 民族='汉' where UserName='lisi'");
		Has(b.Get("Reg.aspx?id=lisi"), "021-87654321");
		Has(b.Post("TextBox8", "021-11112222", "Button1", "修改"), "alert('修改成功')");
		Check(Db("select 电话 || Psw || 民族 from tblUser where UserName='lisi'") == "021-11112222123汉", "phone not saved, or other columns blanked");
		b.Get("Reg.aspx?id=lisi");
		b.Post("txtPsw", "456", "Button1", "修改");
		Check(Db("select Psw from tblUser where UserName='lisi'") == "456", "password not saved");
		// Restores "123", since other tests log in as lisi with the default password.
		b.Post("txtPsw", "123", "Button1", "修改");
		Has(new Browser().Get("Reg.aspx?id=nobody"), "对不起参数有误");
	}

	static void TestViewRoomAndDish()
	{
		Has(new Browser().Get("room_View.aspx?id=3"), "客房103");
		Has(new Browser().Get("food_View.aspx?id=2"), "麻婆豆腐");
		Has(new Browser().Get("admin/food_View.aspx?ID=3"), "白切鸡");
	}

	static void TestLogOut()
	{
		Browser b = Browser.Member();
		Has(b.Get("admin/admin_exit.aspx"), "parent.location.href='default.aspx'");
		// After logging out, the member menu must no longer show the member.
		HasNot(b.Get("admin/uleft.aspx"), "zhangsan");
	}

	static void TestVisitCounter()
	{
		int before = int.Parse(Db("select iscount from 计数器"));
		new Browser().Get("admin/Count.aspx");
		// Compared with the value read before the visit, so only this visit's increment counts.
		Check(Db("select iscount from 计数器") == (before + 1).ToString(), "counter not raised");
	}

	static void TestWelcomePage()
	{
		Browser b = Browser.Member();
		b.Get("admin/main.aspx");
		Check(b.Status == 200, "main.aspx failed");
	}

	// ---- admin side ----

	static void TestAdminLoginAndMenu()
	{
		Browser b = new Browser();
		Has(b.Get("admin/default.aspx"), "Count.aspx");
		Has(b.Post("txtName", "admin", "txtPsw", "bad", "btnLogin", "登录"), "alert('用户名或密码错误')");
		Browser a = Browser.Admin();
		Check(a.Url.AbsolutePath == "/admin/manage.aspx", "not sent to manage.aspx");
		Has(a.Html, "src=\"left.aspx\"");
		Has(a.Get("admin/left.aspx"), "view_user.aspx");
	}

	static void TestNewsAddListEdit()
	{
		Browser b = Browser.Admin();
		b.Get("admin/AdminNews_Add.aspx");
		Has(b.Post("TextBox1", "圣诞优惠", "TextBox3", "十二月住两晚送一晚", "btnew", "发布"), "新增成功");
		string id = Db("select id from tbl新闻公告 where 标题='圣诞优惠'");
		// A browser without an admin session must get no edit links.
		HasNot(new Browser().Get("admin/AdminNews_Manage.aspx"), "AdminNews_Edit.aspx?id=");
		Has(b.Get("admin/AdminNews_Manage.aspx"), "AdminNews_Edit.aspx?id=" + id);
		Has(b.Get("admin/AdminNews_Edit.aspx?id=" + id), "十二月住两晚送一晚");
		b.Post("TextBox1", "元旦优惠", "Button1", "保存");
		Check(b.Url.AbsolutePath == "/admin/AdminNews_Manage.aspx", "not back at the list");
		Has(b.Html, "元旦优惠");
	}

	static void TestRoomManageListSearchPageDelete()
	{
		Browser b = Browser.Admin();
		Has(b.Get("admin/Room_Manage.aspx"), "客房110");
		// Here "2" is the pager link to page two.
		Has(b.Click("2"), "客房111");
		b.Get("admin/Room_Manage.aspx");
		Has(b.Post("TextBox1", "客房14", "Button1", "筛选"), "客房149");
		HasNot(b.Html, "客房150");
		// The first delete link of the filtered list, expected to be 客房140.
		b.Click("删除");
		Check(Db("select count(*) from tbl房间 where 房间名称='客房140'") == "0", "room not deleted");
		HasNot(b.Html, "客房140");
		Has(b.Html, "客房141");
	}

	static void TestFoodManageAndEdit()
	{
		Browser b = Browser.Admin();
		Has(b.Get("admin/food_Manage.aspx"), "food_Edit.aspx?Sh=1&amp;id=1");
		Has(b.Post("TextBox1", "豆腐", "Button1", "筛选"), "麻婆豆腐");
		HasNot(b.Html, "宫保鸡丁");
		string edit = b.Get("admin/food_Edit.aspx?Sh=1&id=1");
		Has(edit, "<option selected=\"selected\" value=\"川菜\">川菜</option>");
		Has(edit, "<option value=\"粤菜\">粤菜</option>");
		// A non-numeric price is refused before saving.
		Has(b.Post("TextBox2", "四十", "Button1", "保存"), "价钱必须是数字");
		// UsrDpl1$dplBm is the select's name inside a user control; the value overrides its
		// selected option.
		Has(b.Post("TextBox1", "宫保虾球", "TextBox2", "58", "UsrDpl1$dplBm", "粤菜", "Button1", "保存"), "alert('修改成功')");
		Has(b.Get("admin/food_Manage.aspx"), "宫保虾球");
		Check(Db("select 类型 from tbl菜肴 where id=1") == "粤菜" && Db("select 价钱 from tbl菜肴 where id=1") == "58", "dish not saved");
		b.Get("admin/food_Manage.aspx");
		// The fifth delete link, expected to delete dish id 5.
		b.Click("删除", 4);
		Check(Db("select count(*) from tbl菜肴 where id=5") == "0", "dish not deleted");
	}

	static void TestLookUpTables()
	{
		Browser b = Browser.Admin();
		Has(b.Get("admin/Info_Bmzd.aspx?tblName=tbl房间类型"), "豪华间");
		Has(b.Post("txtTitle", "", "txtRate", "", "AddButton", "添加"), "请输入完整资料");
		Has(b.Post("txtTitle", "套房", "txtRate", "4", "AddButton", "添加"), "套房");
		string id = Db("select id from tbl房间类型 where sName='套房'");
		Has(b.Get("admin/Info_Bmzd.aspx?Editid=" + id), "value=\"套房\"");
		Has(b.Post("txtTitle", "总统套房", "EditButton", "修改"), "总统套房");
		b.Click("删除");
		Check(Db("select count(*) from tbl房间类型 where id=" + id) == "0", "row not deleted");
		// A table name with trailing text must give the site's error message rather than a page of
		// data.
		Has(Browser.Admin().Get("admin/Info_Bmzd.aspx?tblName=tbl房间类型;drop"), "表数据丢失!");
		Has(Browser.Admin().Get("admin/Info_Bmzd.aspx?tblName=tblNothing"), "no such table: tblNothing");
	}

	static void TestStatisticsForDateRange()
	{
		Browser b = Browser.Admin();
		b.Get("admin/myTJ.aspx");
		string stats = b.Post("TextBox1", "2026-12-25", "TextBox2", "2026-12-25", "btnOK", "统计");
		Has(stats, "订单总数:1");
		Has(stats, "总金额:248");
		Has(stats, "最多次数的房间:客房101 订购 1");
		Has(stats, "最多次数的菜品:白切鸡 订购 1");
		// Each of the two grids must show its own pager.
		Check(Regex.Matches(stats, "第 1/1 页").Count == 2, "rooms grid not paged by its own pager");
		Has(b.Post("TextBox1", "2026-12-26", "TextBox2", "2026-12-27", "btnOK", "统计"), "订单总数:0");
	}

	static void TestMembersList()
	{
		Browser b = Browser.Admin();
		Has(b.Get("admin/view_user.aspx"), "../Reg.aspx?id=zhangsan");
		// A member session must not see the admin members list.
		HasNot(Browser.Member().Get("admin/view_user.aspx"), "../Reg.aspx?id=zhangsan");
		Has(b.Get("Reg.aspx?id=zhangsan"), "010-12345678");
	}
}
