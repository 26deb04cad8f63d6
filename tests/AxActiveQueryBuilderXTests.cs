/*
 * The tests check that the wrapper's members throw InvalidActiveXStateException, naming the member
 * and the kind of access, while no control exists. They also check that Enabled still keeps a
 * value that is set. For events, a multicaster is built by hand and called through the event
 * interface, and each handler records its event and the sender. The ref values that handlers set
 * must reach the caller's variables, and a handler that has been removed must not run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ActiveQueryBuilderXControls;
using AxActiveQueryBuilderXControls;
using Xunit;

// Mono's AxHost hosts no ActiveX control, so these tests see the wrapper as it is before its
// control exists. Events are fired through the multicaster, as the control fires them on Windows.
public class AxActiveQueryBuilderXTests
{
    /// <summary>
    /// Compares the ToString text, so the check passes only when the thrown exception reads the
    /// same as one built from the expected member name and access kind.
    /// </summary>
    private static void AssertInvalidState(string member, AxHost.ActiveXInvokeKind kind, Action call)
    {
        AxHost.InvalidActiveXStateException thrown = Assert.Throws<AxHost.InvalidActiveXStateException>(call);
        Assert.Equal(new AxHost.InvalidActiveXStateException(member, kind).ToString(), thrown.ToString());
    }

    [Fact]
    public void BeforeTheControlExistsMembersThrowNamingTheMemberAndTheAccess()
    {
        AxActiveQueryBuilderX wrapper = new AxActiveQueryBuilderX();
        // The read sits in an assignment because a property read alone isn't a valid C# statement.
        AssertInvalidState("SQL", AxHost.ActiveXInvokeKind.PropertyGet, () => { string sql = wrapper.SQL; });
        AssertInvalidState("ConnectionString", AxHost.ActiveXInvokeKind.PropertySet, () => wrapper.ConnectionString = "dsn");
        AssertInvalidState("Connect", AxHost.ActiveXInvokeKind.MethodInvoke, () => wrapper.Connect());
        // ShowAboutBox must report the member name AboutBox.
        AssertInvalidState("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke, () => wrapper.ShowAboutBox());
    }

    [Fact]
    public void EnabledWithoutAControlKeepsTheValueSet()
    {
        AxActiveQueryBuilderX wrapper = new AxActiveQueryBuilderX();
        // Unlike SQL or ConnectionString, setting Enabled must not throw here, and the value set
        // must read back.
        wrapper.Enabled = false;
        Assert.False(wrapper.Enabled);
    }

    [Fact]
    public void EveryControlEventReachesItsOwnHandlerAndHandsBackWhatItSets()
    {
        AxActiveQueryBuilderX wrapper = new AxActiveQueryBuilderX();
        List<string> log = new List<string>();
        // Asserts the sender is the wrapper, not the multicaster that raised the event.
        Action<object, string> record = (sender, entry) => { Assert.Same(wrapper, sender); log.Add(entry); };
        wrapper.OnActivate += (s, e) => record(s, "Activate");
        wrapper.OnClick += (s, e) => record(s, "Click");
        wrapper.OnCreate += (s, e) => record(s, "Create");
        wrapper.OnDblClick += (s, e) => record(s, "DblClick");
        wrapper.OnDestroy += (s, e) => record(s, "Destroy");
        wrapper.OnDeactivate += (s, e) => record(s, "Deactivate");
        wrapper.OnPaint += (s, e) => record(s, "Paint");
        wrapper.OnSQLChanged += (s, e) => record(s, "SQLChanged");
        wrapper.OnError += (s, e) => record(s, "Error " + e.aErrorText);
        wrapper.OnKeyPress += (s, e) => { record(s, "KeyPress " + e.aKey); e.aKey = 27; };
        wrapper.OnFilterTable += (s, e) => { record(s, "FilterTable " + e.aName + " " + e.aInclude); e.aInclude = false; };
        wrapper.OnFilterView += (s, e) => { record(s, "FilterView " + e.aName + " " + e.aInclude); e.aInclude = true; };
        wrapper.OnFilterProcedure += (s, e) => { record(s, "FilterProcedure " + e.aName + " " + e.aInclude); e.aInclude = false; };
        IActiveQueryBuilderXEvents control = new AxActiveQueryBuilderXEventMulticaster(wrapper);
        // Clears the log, fires once and expects exactly one entry, so an event that reaches no
        // handler, or two, fails.
        Action<string, Action> fires = (expected, fire) => { log.Clear(); fire(); Assert.Equal(new[] { expected }, log); };

        fires("Activate", control.OnActivate);
        fires("Click", control.OnClick);
        fires("Create", control.OnCreate);
        fires("DblClick", control.OnDblClick);
        fires("Destroy", control.OnDestroy);
        fires("Deactivate", control.OnDeactivate);
        fires("Paint", control.OnPaint);
        fires("SQLChanged", control.OnSQLChanged);
        fires("Error no such table", () => control.OnError("no such table"));
        // Goes in as 13; the handler records 13 and sets 27, and the copy-back must leave key at
        // 27.
        short key = 13;
        fires("KeyPress 13", () => control.OnKeyPress(ref key));
        Assert.Equal(27, key);
        // Each start value is the opposite of what its handler sets, so a missing copy-back leaves
        // the old value and fails the asserts below.
        bool table = true, view = false, procedure = true;
        // C# formats a bool as True or False, which gives the capitalised text expected here.
        fires("FilterTable Orders True", () => control.OnFilterTable("Orders", ref table));
        fires("FilterView Totals False", () => control.OnFilterView("Totals", ref view));
        fires("FilterProcedure Purge True", () => control.OnFilterProcedure("Purge", ref procedure));
        Assert.False(table);
        Assert.True(view);
        Assert.False(procedure);
    }

    [Fact]
    public void ARemovedHandlerIsNoLongerCalled()
    {
        AxActiveQueryBuilderX wrapper = new AxActiveQueryBuilderX();
        int calls = 0;
        EventHandler handler = (s, e) => calls++;
        IActiveQueryBuilderXEvents control = new AxActiveQueryBuilderXEventMulticaster(wrapper);
        wrapper.OnSQLChanged += handler;
        control.OnSQLChanged();
        // After removal, the second call reaches no handler, so calls stays at 1.
        wrapper.OnSQLChanged -= handler;
        control.OnSQLChanged();
        Assert.Equal(1, calls);
    }
}
