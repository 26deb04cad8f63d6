/*
 * Delegates and argument classes for the wrapper's control events, plus the sink whose methods the
 * control calls. Each sink method forwards to the matching RaiseOnOn method of the parent wrapper
 * and passes the wrapper as sender. It sends a new EventArgs for events with no data and an
 * argument object for the rest. For the key press and the three filter events, the ref value is
 * copied into one argument object, that object is passed to the raise, and its field is copied
 * back into the ref parameter once the raise returns. The control therefore sees whatever value
 * the object holds at the end.
 */
namespace AxActiveQueryBuilderXControls
{


using System;

public delegate void IActiveQueryBuilderXEvents_OnKeyPressEventHandler(object sender, IActiveQueryBuilderXEvents_OnKeyPressEvent e);

/// <summary>
/// Carries the key code of OnKeyPress. A handler may change aKey; the multicaster hands the new
/// value back to the control.
/// </summary>
public class IActiveQueryBuilderXEvents_OnKeyPressEvent
{
    public short aKey;

    /// <summary>
    /// The object starts with the key the control passed, so a handler that leaves aKey alone hands
    /// that same key back.
    /// </summary>
    public IActiveQueryBuilderXEvents_OnKeyPressEvent(short aKey)
    {
        this.aKey = aKey;
    }
}

public delegate void IActiveQueryBuilderXEvents_OnFilterTableEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterTableEvent e);

/// <summary>
/// Carries the table's name and whether it is to be included. A handler may change aInclude; the
/// multicaster hands the new value back to the control.
/// </summary>
public class IActiveQueryBuilderXEvents_OnFilterTableEvent
{
    public string aName;
    /// <summary>
    /// Starts as the control's own choice, so without handlers, or with handlers that leave it
    /// alone, the decision goes back unchanged.
    /// </summary>
    public bool aInclude;

    public IActiveQueryBuilderXEvents_OnFilterTableEvent(string aName, bool aInclude)
    {
        this.aName = aName;
        this.aInclude = aInclude;
    }
}

public delegate void IActiveQueryBuilderXEvents_OnFilterViewEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterViewEvent e);

/// <summary>
/// Same shape as the table event, with its own type so views get their own handler type;
/// OnFilterView copies aInclude back to the control.
/// </summary>
public class IActiveQueryBuilderXEvents_OnFilterViewEvent
{
    public string aName;
    public bool aInclude;

    public IActiveQueryBuilderXEvents_OnFilterViewEvent(string aName, bool aInclude)
    {
        this.aName = aName;
        this.aInclude = aInclude;
    }
}

public delegate void IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterProcedureEvent e);

/// <summary>
/// Same shape again, for stored procedures; OnFilterProcedure copies aInclude back to the control.
/// </summary>
public class IActiveQueryBuilderXEvents_OnFilterProcedureEvent
{
    public string aName;
    public bool aInclude;

    public IActiveQueryBuilderXEvents_OnFilterProcedureEvent(string aName, bool aInclude)
    {
        this.aName = aName;
        this.aInclude = aInclude;
    }
}

public delegate void IActiveQueryBuilderXEvents_OnErrorEventHandler(object sender, IActiveQueryBuilderXEvents_OnErrorEvent e);

/// <summary>
/// One-way: OnError has no ref parameter, so a handler that changes aErrorText does not change what
/// the control holds.
/// </summary>
public class IActiveQueryBuilderXEvents_OnErrorEvent
{
    public string aErrorText;

    public IActiveQueryBuilderXEvents_OnErrorEvent(string aErrorText)
    {
        this.aErrorText = aErrorText;
    }
}

/// <summary>
/// The sink that CreateSink advises on the control's event interface. Each event is raised on the
/// parent wrapper, with the wrapper as sender.
/// </summary>
public class AxActiveQueryBuilderXEventMulticaster : ActiveQueryBuilderXControls.IActiveQueryBuilderXEvents
{
    /// <summary>
    /// Set once by the constructor and used as both the target and the sender of every raise; if it
    /// is null, the first event throws NullReferenceException.
    /// </summary>
    private AxActiveQueryBuilderX parent;

    public AxActiveQueryBuilderXEventMulticaster(AxActiveQueryBuilderX parent)
    {
        this.parent = parent;
    }

    public virtual void OnActivate()
    {
        this.parent.RaiseOnOnActivate(this.parent, new EventArgs());
    }

    public virtual void OnClick()
    {
        this.parent.RaiseOnOnClick(this.parent, new EventArgs());
    }

    public virtual void OnCreate()
    {
        this.parent.RaiseOnOnCreate(this.parent, new EventArgs());
    }

    public virtual void OnDblClick()
    {
        this.parent.RaiseOnOnDblClick(this.parent, new EventArgs());
    }

    public virtual void OnDestroy()
    {
        this.parent.RaiseOnOnDestroy(this.parent, new EventArgs());
    }

    public virtual void OnDeactivate()
    {
        this.parent.RaiseOnOnDeactivate(this.parent, new EventArgs());
    }

    public virtual void OnKeyPress(ref short aKey)
    {
        // A ref parameter can't be stored in an object that handlers receive, so its value is
        // copied in here.
        IActiveQueryBuilderXEvents_OnKeyPressEvent onKeyPressEvent = new IActiveQueryBuilderXEvents_OnKeyPressEvent(aKey);
        this.parent.RaiseOnOnKeyPress(this.parent, onKeyPressEvent);
        // Hands what the handlers set back to the control.
        aKey = onKeyPressEvent.aKey;
    }

    public virtual void OnPaint()
    {
        this.parent.RaiseOnOnPaint(this.parent, new EventArgs());
    }

    public virtual void OnFilterTable(string aName, ref bool aInclude)
    {
        IActiveQueryBuilderXEvents_OnFilterTableEvent onFilterTableEvent = new IActiveQueryBuilderXEvents_OnFilterTableEvent(aName, aInclude);
        this.parent.RaiseOnOnFilterTable(this.parent, onFilterTableEvent);
        // For example, the control passes true, a handler sets false, and the control gets false
        // back.
        aInclude = onFilterTableEvent.aInclude;
    }

    public virtual void OnFilterView(string aName, ref bool aInclude)
    {
        IActiveQueryBuilderXEvents_OnFilterViewEvent onFilterViewEvent = new IActiveQueryBuilderXEvents_OnFilterViewEvent(aName, aInclude);
        this.parent.RaiseOnOnFilterView(this.parent, onFilterViewEvent);
        aInclude = onFilterViewEvent.aInclude;
    }

    public virtual void OnFilterProcedure(string aName, ref bool aInclude)
    {
        IActiveQueryBuilderXEvents_OnFilterProcedureEvent onFilterProcedureEvent = new IActiveQueryBuilderXEvents_OnFilterProcedureEvent(aName, aInclude);
        this.parent.RaiseOnOnFilterProcedure(this.parent, onFilterProcedureEvent);
        aInclude = onFilterProcedureEvent.aInclude;
    }

    public virtual void OnSQLChanged()
    {
        this.parent.RaiseOnOnSQLChanged(this.parent, new EventArgs());
    }

    public virtual void OnError(string aErrorText)
    {
        // No value comes back from this event, so the argument object is built inline and then
        // dropped.
        this.parent.RaiseOnOnError(this.parent, new IActiveQueryBuilderXEvents_OnErrorEvent(aErrorText));
    }
}
}
