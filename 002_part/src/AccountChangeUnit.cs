/*
 * Bolt unit that asks LoginServer to change the account using the ID and Code inputs. It then
 * continues through Success or Failed once LoginServer reports the outcome. Enter adds listeners
 * on LoginServer.instance before making the call. Whichever callback fires removes both listeners
 * and starts a new flow on its output, because it is not running inside the flow that entered.
 */
using Ludiq;
using Bolt;


using Starter.Servers;

[UnitCategory("Starter/Server")]
public class AccountChangeUnit : Bolt.Unit
{
    [DoNotSerialize]
    public ValueInput vi_id;
    [DoNotSerialize]
    public ValueInput vi_code;
    [DoNotSerialize]
    public ControlInput input;
    [DoNotSerialize]
    public ControlOutput co_success;
    [DoNotSerialize]
    public ControlOutput co_failed;

    protected override void Definition()
    {
        input = ControlInput("_", Enter);

        vi_id = ValueInput("ID",string.Empty);
        vi_code = ValueInput("Code",string.Empty);
        
        co_success = ControlOutput("Success");
        co_failed = ControlOutput("Failed");
    }
    
    void Enter (Flow flow)
    {
        // Listeners are added before the call so that an outcome raised during ChangeAccount still
        // reaches this unit.
        RegistCallback();
        LoginServer.ChangeAccount(vi_id.GetValue<string>(), vi_code.GetValue<string>(), true);
    }

    void RegistCallback()
    {
        LoginServer.instance.OnAccountChangeSuccess.AddListener(OnSuccess);
        LoginServer.instance.OnAccountChangeFailed.AddListener(OnFailed);
    }

    void UnregistCallback()
    {
        LoginServer.instance.OnAccountChangeSuccess.RemoveListener(OnSuccess);
        LoginServer.instance.OnAccountChangeFailed.RemoveListener(OnFailed);
    }

    void OnSuccess ()
    {
        UnregistCallback();
        Flow flow = Flow.New();
        flow.Invoke(co_success);
    }

    void OnFailed ()
    {
        UnregistCallback();
        Flow flow = Flow.New();
        flow.Invoke(co_failed);
    }
}
