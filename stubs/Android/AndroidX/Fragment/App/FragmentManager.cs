// Stand-in for the Android platform (see README): AndroidX's fragment manager, which a renderer
// switches a screen's fragments with. It keeps the fragments added to its host, in the containers
// named by id, and brings each to its host's state (a destroyed host's fragments, and theirs, are
// destroyed and detached); transactions run on the main thread after what is queued there, or at
// once when the app executes the pending ones. A transaction run at once (CommitNow) off the main
// thread the manager was made on is refused, as Android refuses it, and changes nothing.
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App;

[Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
public class FragmentManager : Java.Lang.Object
{
    internal enum State
    {
        Destroyed,
        Created,
        Started,
        Resumed,
    }

    readonly Func<FragmentActivity> host;
    readonly Func<View> root;
    readonly List<Fragment> fragments = new List<Fragment>();
    readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();
    readonly SynchronizationContext mainThread = SynchronizationContext.Current;
    State state = State.Created;

    internal FragmentManager(Func<FragmentActivity> host, Func<View> root)
    {
        this.host = host;
        this.root = root;
    }

    internal FragmentActivity Host => host();

    public IList<Fragment> Fragments => fragments.ToList();

    public virtual FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

    public virtual Fragment FindFragmentById(int id) => fragments.LastOrDefault(fragment => fragment.Id == id);

    public virtual Fragment FindFragmentByTag(string tag) => fragments.LastOrDefault(fragment => fragment.Tag == tag);

    internal void Enqueue(FragmentTransaction transaction)
    {
        lock (pending)
        {
            pending.Add(transaction);
        }
        // Posted to the calling thread's context, not the manager's own; with none the transaction
        // runs before Commit returns, whereas Android always posts it to the host's main thread.
        if (SynchronizationContext.Current is { } mainThread)
        {
            mainThread.Post(_ => ExecutePendingTransactions(), null);
        }
        else
        {
            ExecutePendingTransactions();
        }
    }

    internal void CheckMainThread()
    {
        if (mainThread != null && SynchronizationContext.Current != mainThread)
        {
            throw new Java.Lang.IllegalStateException("Must be called from main thread of fragment host");
        }
    }

    public virtual bool ExecutePendingTransactions()
    {
        List<FragmentTransaction> run;
        lock (pending)
        {
            run = pending.ToList();
            pending.Clear();
        }
        foreach (var transaction in run)
        {
            transaction.Run();
        }
        return run.Count > 0;
    }

    internal void Add(int containerId, Fragment fragment, string tag)
    {
        fragments.Add(fragment);
        fragment.manager = this;
        fragment.Id = containerId;
        fragment.Tag = tag;
        var activity = Host;
        fragment.OnAttach(activity);
        activity?.OnAttachFragment(fragment);
        // OnCreate gets the fragment's arguments as its saved state here; Android passes the saved
        // instance state, null on first creation.
        fragment.OnCreate(fragment.Arguments);
        // A container id that matches no view leaves the fragment's view unattached, where Android
        // throws IllegalArgumentException.
        var container = containerId == 0 ? null : root()?.FindViewById<ViewGroup>(containerId);
        fragment.View = fragment.OnCreateView(activity?.LayoutInflater, container, null);
        if (fragment.View != null)
        {
            container?.AddView(fragment.View);
            fragment.OnViewCreated(fragment.View, null);
        }
        fragment.OnActivityCreated(null);
        MoveTo(fragment, state);
    }

    internal void Remove(Fragment fragment)
    {
        if (!fragments.Remove(fragment))
        {
            return;
        }
        MoveTo(fragment, State.Destroyed);
        fragment.childManager?.Dispatch(State.Destroyed);
        (fragment.View?.Parent as ViewGroup)?.RemoveView(fragment.View);
        fragment.OnDestroyView();
        fragment.OnDestroy();
        fragment.OnDetach();
        fragment.View = null;
        fragment.manager = null;
    }

    internal void Replace(int containerId, Fragment fragment, string tag)
    {
        foreach (var old in fragments.Where(old => old.Id == containerId && old != fragment).ToList())
        {
            Remove(old);
        }
        if (!fragments.Contains(fragment))
        {
            Add(containerId, fragment, tag);
        }
    }

    /// <summary>The host's lifecycle reaches each fragment; a destroyed host's fragments are
    /// destroyed and detached.</summary>
    internal void Dispatch(State newState)
    {
        state = newState;
        foreach (var fragment in fragments.ToList())
        {
            if (newState == State.Destroyed)
            {
                Remove(fragment);
            }
            else
            {
                MoveTo(fragment, newState);
            }
        }
    }

    static void MoveTo(Fragment fragment, State target)
    {
        if (target >= State.Started && !fragment.IsResumed && !fragment.started)
        {
            fragment.started = true;
            fragment.OnStart();
        }
        if (target == State.Resumed && !fragment.IsResumed)
        {
            fragment.IsResumed = true;
            fragment.OnResume();
        }
        if (target < State.Resumed && fragment.IsResumed)
        {
            fragment.IsResumed = false;
            fragment.OnPause();
        }
        if (target < State.Started && fragment.started)
        {
            fragment.started = false;
            fragment.OnStop();
        }
    }
}

[Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
public class FragmentTransaction : Java.Lang.Object
{
    readonly FragmentManager manager;
    readonly List<Action> operations = new List<Action>();

    internal FragmentTransaction(FragmentManager manager)
    {
        this.manager = manager;
    }

    public virtual FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
    {
        operations.Add(() => manager.Add(containerViewId, fragment, tag));
        return this;
    }

    public virtual FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);

    public virtual FragmentTransaction Add(Fragment fragment, string tag) => Add(0, fragment, tag);

    public virtual FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
    {
        operations.Add(() => manager.Replace(containerViewId, fragment, tag));
        return this;
    }

    public virtual FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);

    public virtual FragmentTransaction Remove(Fragment fragment)
    {
        operations.Add(() => manager.Remove(fragment));
        return this;
    }

    /// <summary>
    /// Ignored: no back stack is kept, so nothing reverses the transaction on Back as it would on
    /// Android.
    /// </summary>
    public virtual FragmentTransaction AddToBackStack(string name) => this;

    public virtual FragmentTransaction SetTransition(int transit) => this;

    /// <summary>Runs the runnable once the transaction's operations have run.</summary>
    public virtual FragmentTransaction RunOnCommit(Java.Lang.IRunnable runnable)
    {
        operations.Add(runnable.Run);
        return this;
    }

    public virtual int Commit()
    {
        manager.Enqueue(this);
        // Always 0 and never refused after the state is saved; Android returns a negative number
        // unless the transaction joined the back stack, and throws IllegalStateException after
        // onSaveInstanceState.
        return 0;
    }

    public virtual int CommitAllowingStateLoss() => Commit();

    public virtual void CommitNow()
    {
        manager.CheckMainThread();
        Run();
    }

    internal void Run() => operations.ForEach(operation => operation());
}
