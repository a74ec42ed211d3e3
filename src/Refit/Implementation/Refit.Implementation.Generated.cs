/*
 * Implements ILoginEndPoint, IPersonaEndPoint and IPrestamoEndPonit as thin Refit proxies that
 * turn each interface call into an HTTP request. Every method takes the same path: it packs its
 * arguments into an object array and asks the instance's IRequestBuilder for the request function
 * that matches the method's name and parameter types. It then runs that function against the
 * instance's HttpClient, casts the untyped result back to the method's declared Task type and
 * awaits it. Each proxy keeps only the client and builder handed to its constructor, and every
 * interface method appears twice, once public and once as an explicit interface implementation.
 * The proxies keep nothing between calls and impose no call order of their own.
 */
#pragma warning disable
namespace Refit.Implementation
{
    using global::Refit;

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Ralnebex.CoreRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static partial class GeneratedRalnebex_Core
    {
        /// <summary>
        /// Runs once when the module is loaded, before code in the module is used. The body is
        /// empty, so all its effect comes from the attributes. DynamicDependency with All marks
        /// every member of this class, the nested proxy classes included, as used, so a trimming
        /// linker keeps them even though no code refers to them by name.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(global::Refit.Implementation.GeneratedRalnebex_Core))]
        public static void Initialize()
        {
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Ralnebex.CoreRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class RalnebexCoreEndPointsILoginEndPoint : global::Ralnebex.Core.EndPoints.ILoginEndPoint
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Turns an interface method name plus parameter types into a request function. The
            /// constructor sets it once and every call on this instance shares it. The lookups here
            /// pass only names declared on ILoginEndPoint, so the builder given to this proxy has
            /// to know that interface's methods.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RalnebexCoreEndPointsILoginEndPoint(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Neither argument is checked. A null builder is stored as is and fails with a
                // NullReferenceException on the first method call, while a null client is simply
                // handed on to the request function each time.
                Client = client;
                // The field is read-only, so an instance keeps this builder for its whole life.
                // Using a different builder means constructing a new proxy.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dto_s.User.UserResponseDto>> Login(global::Ralnebex.Core.Dto_s.User.UserLoginDto userLoginDto)
            {
                // Arguments go in the same order as the types in the matching type array, because
                // the request function pairs them by position. With one parameter the array is
                // just [userLoginDto], and a null DTO is placed in it unchanged.
                var ______arguments = new object[] { userLoginDto };
                // Asks for the request function of the interface method named Login whose
                // parameter list is exactly one UserLoginDto. The third argument is null because
                // Login takes no generic type arguments. The name string must match the interface
                // member, or the lookup has nothing to build from and no request is sent.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Login", ______typeParameters, null);
                // The request function returns a plain object. This cast restores the Task type
                // the interface declares. If the function produced any other Task type, the cast
                // throws InvalidCastException here, before anything is awaited.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dto_s.User.UserResponseDto>>)______func(this.Client, ______arguments);
                // ConfigureAwait(false) lets the rest of this method run on whichever thread
                // finishes the request rather than on the caller's captured context. The caller's
                // own await is unaffected and still resumes on its context. A failed request
                // surfaces here as the task's exception and propagates out unchanged, since
                // nothing catches it.
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Holds Login's parameter types in declaration order, which the lookup uses to tell
            /// overloads apart. The field is declared after the method, but a static field is
            /// initialized before the method can first read it, so its position in the file does
            /// not matter.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters = [typeof(global::Ralnebex.Core.Dto_s.User.UserLoginDto), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task GetPrueba(global::Ralnebex.Core.Dto_s.User.UserLoginDto userLoginDto)
            {
                // GetPrueba takes the same single UserLoginDto as Login, so the two lookups differ
                // only in the method name passed next.
                var ______arguments = new object[] { userLoginDto };
                // Resolves the interface method GetPrueba with one UserLoginDto parameter. The
                // type array has the same contents as Login's, but it is a separate object.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrueba", ______typeParameters0, null);
                // The interface declares a plain Task here, with no result, so the cast is to the
                // non-generic Task. A request function built for a Task of some result type would
                // still pass this cast, because every Task of T is a Task.
                var ______task = (global::System.Threading.Tasks.Task)______func(this.Client, ______arguments);
                // Awaiting still matters without a result: it rethrows a failed request to the
                // caller instead of leaving the fault unobserved on a task nobody reads.
                await ______task.ConfigureAwait(false);
            }
            /// <summary>
            /// Same single type as the Login array, kept in its own field. Each method reads only
            /// its own array, so editing one never changes another method's lookup.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters0 = [typeof(global::Ralnebex.Core.Dto_s.User.UserLoginDto), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dto_s.User.UserResponseDto>> global::Ralnebex.Core.EndPoints.ILoginEndPoint.Login(global::Ralnebex.Core.Dto_s.User.UserLoginDto userLoginDto)
            {
                // This explicit implementation is the body that runs when Login is called through
                // an ILoginEndPoint reference. The public Login above runs only when the caller
                // holds this class's own type. Both pass the same name and types, so both build
                // the same request.
                var ______arguments = new object[] { userLoginDto };
                // Uses its own array, ______typeParameters1, but the key it forms is the same as
                // the public copy's: Login plus UserLoginDto.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Login", ______typeParameters1, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dto_s.User.UserResponseDto>>)______func(this.Client, ______arguments);
                // As in the public copy, the continuation may run on a pool thread, and any
                // request failure is rethrown here to the caller.
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// A separate array holding the same single type as the other Login copy. The two
            /// copies share no fields, so a signature change has to be made to both.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters1 = [typeof(global::Ralnebex.Core.Dto_s.User.UserLoginDto), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::Ralnebex.Core.EndPoints.ILoginEndPoint.GetPrueba(global::Ralnebex.Core.Dto_s.User.UserLoginDto userLoginDto)
            {
                // The explicit ILoginEndPoint.GetPrueba, reached through the interface. It packs
                // the one DTO exactly as the public copy does.
                var ______arguments = new object[] { userLoginDto };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrueba", ______typeParameters2, null);
                // Again cast to the non-generic Task, because the interface method returns no
                // value.
                var ______task = (global::System.Threading.Tasks.Task)______func(this.Client, ______arguments);
                await ______task.ConfigureAwait(false);
            }
            /// <summary>
            /// Parameter types for the explicit GetPrueba. The contents must stay equal to the
            /// public copy's array for both copies to resolve the same request.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters2 = [typeof(global::Ralnebex.Core.Dto_s.User.UserLoginDto), ];
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Ralnebex.CoreRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class RalnebexCoreendpointsIPersonaEndPoint : global::Ralnebex.Core.endpoints.IPersonaEndPoint
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Builder for every IPersonaEndPoint lookup on this instance. Each method passes it
            /// its own name and type array, and nothing else on the instance changes between calls.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RalnebexCoreendpointsIPersonaEndPoint(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Same rules as the login proxy: both values are kept exactly as given, with no
                // checks, and neither is ever replaced afterwards.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> CreatePersona(global::Ralnebex.Core.Entities.Persona persona)
            {
                // The one Persona object becomes the sole argument. How it ends up in the HTTP
                // request is decided by the request function the builder returns, not by this
                // method.
                var ______arguments = new object[] { persona };
                // Lookup key: the name CreatePersona plus the single type Persona from the array
                // declared below.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreatePersona", ______typeParameters, null);
                // Expects RalnebexResponse of GenericResponse. The cast must name the interface's
                // return type exactly: Task of T is a class, not a covariant interface, so a Task
                // built for a base or derived result type fails this cast.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// One Persona entry, matching CreatePersona's only parameter.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters = [typeof(global::Ralnebex.Core.Entities.Persona), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> CreatePersonaMasiva(global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Persona> personas)
            {
                // The whole list is passed as one argument rather than spread out. A list of three
                // Persona objects still gives a one-element argument array, and an empty list is
                // passed as an empty list.
                var ______arguments = new object[] { personas };
                // The lookup pairs the name CreatePersonaMasiva with the closed generic List of
                // Persona.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreatePersonaMasiva", ______typeParameters0, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// The key uses the exact closed type List of Persona. A parameter declared as an array
            /// or an IEnumerable of Persona would be a different type and would not match this
            /// entry.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters0 = [typeof(global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Persona>), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.dto_s.DatosPersonaDto>> GetDatosPersona(bool todas)
            {
                // The bool is boxed into the object array. For GetDatosPersona(true) the array
                // holds one boxed true, and for false one boxed false, each paired with
                // typeof(bool).
                var ______arguments = new object[] { todas };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDatosPersona", ______typeParameters1, null);
                // The result type is DatosPersonaDto inside RalnebexResponse, so the cast names
                // that DTO rather than an entity or a list.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.dto_s.DatosPersonaDto>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// typeof(bool), not typeof(object): the key records the declared parameter type, while
            /// the argument array holds the boxed value.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters1 = [typeof(bool), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Persona>>> GetPersona(global::Ralnebex.Core.Filters.PersonaFilter personaFilter)
            {
                // The filter object goes in whole, as the single argument. A null filter becomes a
                // null element and is passed on without a check.
                var ______arguments = new object[] { personaFilter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPersona", ______typeParameters2, null);
                // Expects a List of Persona wrapped in RalnebexResponse. This is the List form,
                // unlike the ObservableCollection results elsewhere in this proxy.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Persona>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// The filter's declared type, PersonaFilter, forms the lookup key for GetPersona.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters2 = [typeof(global::Ralnebex.Core.Filters.PersonaFilter), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.CuentaBanco>> InsertCuenta(global::Ralnebex.Core.Entities.CuentaBanco cuentaBanco)
            {
                // InsertCuenta sends a CuentaBanco and expects the same entity type back inside
                // RalnebexResponse.
                var ______arguments = new object[] { cuentaBanco };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("InsertCuenta", ______typeParameters3, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.CuentaBanco>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Parameter types for InsertCuenta: one CuentaBanco.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters3 = [typeof(global::Ralnebex.Core.Entities.CuentaBanco), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> DeleteCuenta(global::Ralnebex.Core.Entities.CuentaBanco cuentaBanco)
            {
                // DeleteCuenta also sends a CuentaBanco but returns GenericResponse. Its type
                // array equals InsertCuenta's, so only the name string keeps the two lookups
                // apart.
                var ______arguments = new object[] { cuentaBanco };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteCuenta", ______typeParameters4, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// One CuentaBanco, the same contents as InsertCuenta's array but a separate field.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters4 = [typeof(global::Ralnebex.Core.Entities.CuentaBanco), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.CuentaBanco>>> GetCuenta(int idPersona)
            {
                // For GetCuenta(0) the array holds a boxed 0. No range check is made here, so zero
                // or negative ids reach the request function as they are.
                var ______arguments = new object[] { idPersona };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCuenta", ______typeParameters5, null);
                // The result is an ObservableCollection of CuentaBanco rather than a List, and the
                // cast has to name that exact collection type. Callers that bind the collection to
                // a UI get it back on their own context after their await.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.CuentaBanco>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// typeof(int), matching the declared idPersona parameter.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters5 = [typeof(int), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.Oposicion>>> GetOposicion(global::Ralnebex.Core.Entities.Persona persona)
            {
                // GetOposicion sends a whole Persona object, not an id, and returns an
                // ObservableCollection of Oposicion.
                var ______arguments = new object[] { persona };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOposicion", ______typeParameters6, null);
                // Cast to RalnebexResponse of ObservableCollection of Oposicion. It has to agree
                // with the interface exactly, collection type included.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.Oposicion>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Key type Persona, the same single type that CreatePersona uses. Only the name tells
            /// the two lookups apart.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters6 = [typeof(global::Ralnebex.Core.Entities.Persona), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.Oposicion>> InsertOposicion(global::Ralnebex.Core.Entities.Oposicion oposicion)
            {
                // InsertOposicion sends one Oposicion and expects that entity type back in
                // RalnebexResponse.
                var ______arguments = new object[] { oposicion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("InsertOposicion", ______typeParameters7, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.Oposicion>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Parameter types for InsertOposicion: one Oposicion.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters7 = [typeof(global::Ralnebex.Core.Entities.Oposicion), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> DeleteOposicion(global::Ralnebex.Core.Entities.Oposicion oposicion)
            {
                // DeleteOposicion pairs with InsertOposicion the way DeleteCuenta pairs with
                // InsertCuenta: the same argument type, but GenericResponse as the result.
                var ______arguments = new object[] { oposicion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteOposicion", ______typeParameters8, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Same single Oposicion type as InsertOposicion's array. The name string is what
            /// separates the two lookups.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters8 = [typeof(global::Ralnebex.Core.Entities.Oposicion), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Entidad>>> GetEntidades()
            {
                // GetEntidades takes no parameters, so the shared empty array stands in for the
                // arguments and no new array is allocated on each call.
                var ______arguments = global::System.Array.Empty<object>();
                // An empty type array matches only a parameterless GetEntidades. Methods without
                // parameters therefore have no static array field of their own.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEntidades", global::System.Array.Empty<global::System.Type>(), null);
                // Expects a List of Entidad wrapped in RalnebexResponse.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Entidad>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoNotificacion>>> GetTipoNotificacion()
            {
                // Another parameterless call, packed the same way as GetEntidades: the shared
                // empty object array and no arguments to pair.
                var ______arguments = global::System.Array.Empty<object>();
                // The name GetTipoNotificacion with an empty type list is the whole key.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTipoNotificacion", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoNotificacion>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.dto_s.MinerdDto> GetInfoCliente(global::Ralnebex.Core.dto_s.MinerdRequest minerdRequest)
            {
                // One MinerdRequest is the only argument.
                var ______arguments = new object[] { minerdRequest };
                // The key is GetInfoCliente plus one MinerdRequest. GetInfoCliente1 below has the
                // same parameter type, so the two names must stay distinct.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInfoCliente", ______typeParameters9, null);
                // GetInfoCliente returns MinerdDto directly, not wrapped in RalnebexResponse. The cast
                // must keep that unwrapped type, or every call throws.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.dto_s.MinerdDto>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Parameter types for GetInfoCliente: one MinerdRequest.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters9 = [typeof(global::Ralnebex.Core.dto_s.MinerdRequest), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.dto_s.MinerdDto> GetInfoCliente1(global::Ralnebex.Core.dto_s.MinerdRequest minerdRequest)
            {
                // GetInfoCliente1 has exactly the same signature and return type as
                // GetInfoCliente. Only its name differs.
                var ______arguments = new object[] { minerdRequest };
                // Name GetInfoCliente1 plus the MinerdRequest type from ______typeParameters10.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInfoCliente1", ______typeParameters10, null);
                // As with GetInfoCliente, the result is the bare MinerdDto, with no RalnebexResponse
                // wrapper.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.dto_s.MinerdDto>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Same contents as GetInfoCliente's array, kept in a separate field.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters10 = [typeof(global::Ralnebex.Core.dto_s.MinerdRequest), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.CreatePersona(global::Ralnebex.Core.Entities.Persona persona)
            {
                // The explicit IPersonaEndPoint members start here. These are the bodies that run
                // for callers holding the interface type, and each mirrors its public counterpart
                // above.
                var ______arguments = new object[] { persona };
                // Same key as the public CreatePersona, built from its own array
                // ______typeParameters11.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreatePersona", ______typeParameters11, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Must equal the public CreatePersona array for both copies to build the same request.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters11 = [typeof(global::Ralnebex.Core.Entities.Persona), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.CreatePersonaMasiva(global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Persona> personas)
            {
                // The list again travels as one element of the argument array.
                var ______arguments = new object[] { personas };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreatePersonaMasiva", ______typeParameters12, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Closed List of Persona, matching the public copy's ______typeParameters0.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters12 = [typeof(global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Persona>), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.dto_s.DatosPersonaDto>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.GetDatosPersona(bool todas)
            {
                // Explicit GetDatosPersona: the bool is boxed exactly as in the public copy.
                var ______arguments = new object[] { todas };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDatosPersona", ______typeParameters13, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.dto_s.DatosPersonaDto>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// typeof(bool) again, kept separate from ______typeParameters1.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters13 = [typeof(bool), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Persona>>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.GetPersona(global::Ralnebex.Core.Filters.PersonaFilter personaFilter)
            {
                // Explicit GetPersona: the filter is passed through unchanged, null included.
                var ______arguments = new object[] { personaFilter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPersona", ______typeParameters14, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Persona>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// PersonaFilter key for the explicit GetPersona.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters14 = [typeof(global::Ralnebex.Core.Filters.PersonaFilter), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.CuentaBanco>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.InsertCuenta(global::Ralnebex.Core.Entities.CuentaBanco cuentaBanco)
            {
                // Explicit InsertCuenta, returning the CuentaBanco entity wrapped in
                // RalnebexResponse.
                var ______arguments = new object[] { cuentaBanco };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("InsertCuenta", ______typeParameters15, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.CuentaBanco>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters15 = [typeof(global::Ralnebex.Core.Entities.CuentaBanco), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.DeleteCuenta(global::Ralnebex.Core.Entities.CuentaBanco cuentaBanco)
            {
                // Explicit DeleteCuenta. Only its name separates it from InsertCuenta's key.
                var ______arguments = new object[] { cuentaBanco };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteCuenta", ______typeParameters16, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters16 = [typeof(global::Ralnebex.Core.Entities.CuentaBanco), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.CuentaBanco>>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.GetCuenta(int idPersona)
            {
                // Explicit GetCuenta: the int id is boxed with no range check, as in the public
                // copy.
                var ______arguments = new object[] { idPersona };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCuenta", ______typeParameters17, null);
                // The same ObservableCollection cast as the public GetCuenta. A change to the
                // return type has to be made in both places.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.CuentaBanco>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters17 = [typeof(int), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.Oposicion>>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.GetOposicion(global::Ralnebex.Core.Entities.Persona persona)
            {
                // Explicit GetOposicion, sending the whole Persona.
                var ______arguments = new object[] { persona };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOposicion", ______typeParameters18, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.Oposicion>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters18 = [typeof(global::Ralnebex.Core.Entities.Persona), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.Oposicion>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.InsertOposicion(global::Ralnebex.Core.Entities.Oposicion oposicion)
            {
                // Explicit InsertOposicion.
                var ______arguments = new object[] { oposicion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("InsertOposicion", ______typeParameters19, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.Oposicion>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters19 = [typeof(global::Ralnebex.Core.Entities.Oposicion), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.DeleteOposicion(global::Ralnebex.Core.Entities.Oposicion oposicion)
            {
                // Explicit DeleteOposicion, returning GenericResponse.
                var ______arguments = new object[] { oposicion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteOposicion", ______typeParameters20, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters20 = [typeof(global::Ralnebex.Core.Entities.Oposicion), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Entidad>>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.GetEntidades()
            {
                // Explicit GetEntidades. Like its public copy it uses the shared empty arrays for
                // both arguments and types.
                var ______arguments = global::System.Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEntidades", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Entidad>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoNotificacion>>> global::Ralnebex.Core.endpoints.IPersonaEndPoint.GetTipoNotificacion()
            {
                // Explicit GetTipoNotificacion, with no arguments and an empty type key.
                var ______arguments = global::System.Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTipoNotificacion", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoNotificacion>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.dto_s.MinerdDto> global::Ralnebex.Core.endpoints.IPersonaEndPoint.GetInfoCliente(global::Ralnebex.Core.dto_s.MinerdRequest minerdRequest)
            {
                // Explicit GetInfoCliente, reached through IPersonaEndPoint.
                var ______arguments = new object[] { minerdRequest };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInfoCliente", ______typeParameters21, null);
                // The cast must stay identical to the public copy's. Changing either copy's return
                // type means changing both.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.dto_s.MinerdDto>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters21 = [typeof(global::Ralnebex.Core.dto_s.MinerdRequest), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.dto_s.MinerdDto> global::Ralnebex.Core.endpoints.IPersonaEndPoint.GetInfoCliente1(global::Ralnebex.Core.dto_s.MinerdRequest minerdRequest)
            {
                // Explicit GetInfoCliente1. Its signature is the same as GetInfoCliente's, and the
                // name string is the only difference.
                var ______arguments = new object[] { minerdRequest };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInfoCliente1", ______typeParameters22, null);
                // Same bare MinerdDto cast as the explicit GetInfoCliente above it.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.dto_s.MinerdDto>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// The last type array of the persona proxy, one MinerdRequest.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters22 = [typeof(global::Ralnebex.Core.dto_s.MinerdRequest), ];
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Ralnebex.CoreRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class RalnebexCoreendpointsIPrestamoEndPonit : global::Ralnebex.Core.endpoints.IPrestamoEndPonit
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Builder for IPrestamoEndPonit lookups. Every name passed to it below must be a
            /// member of that interface, spelled exactly as declared there.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RalnebexCoreendpointsIPrestamoEndPonit(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client and builder are stored as given, as in the other two proxies, with no
                // null checks.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoPrestamo>>> TipoPrestamos()
            {
                // TipoPrestamos takes no parameters, so it uses the shared empty arrays and
                // allocates nothing for arguments.
                var ______arguments = global::System.Array.Empty<object>();
                // The key is just the name TipoPrestamos with an empty type list.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("TipoPrestamos", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoPrestamo>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.EncPrestamo>> CreatePrestamo(global::Ralnebex.Core.Entities.EncPrestamo prestamo)
            {
                // CreatePrestamo sends one EncPrestamo and expects an EncPrestamo back inside
                // RalnebexResponse.
                var ______arguments = new object[] { prestamo };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreatePrestamo", ______typeParameters, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.EncPrestamo>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Parameter types for CreatePrestamo: one EncPrestamo.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters = [typeof(global::Ralnebex.Core.Entities.EncPrestamo), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.EncPrestamo>>> GetPrestamos(global::Ralnebex.Core.Filters.PrestamoFilter prestamoFilter)
            {
                // GetPrestamos sends a PrestamoFilter and receives an ObservableCollection of
                // EncPrestamo. A null filter is passed on as a null element.
                var ______arguments = new object[] { prestamoFilter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrestamos", ______typeParameters0, null);
                // ObservableCollection, not List, is the collection type named in this cast.
                // GetPrestamosActivos below returns a List.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.EncPrestamo>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters0 = [typeof(global::Ralnebex.Core.Filters.PrestamoFilter), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoPago>>> GetTipoPago()
            {
                // GetTipoPago, a parameterless lookup that returns a List of TipoPago.
                var ______arguments = global::System.Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTipoPago", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoPago>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dtos.PagoResponseDto>> ProcesarPago(global::Ralnebex.Core.Dtos.PagoDto pagoDto)
            {
                // A single PagoDto argument. A null DTO is placed in the array unchanged.
                var ______arguments = new object[] { pagoDto };
                // ProcesarPago sends a PagoDto and expects a PagoResponseDto inside RalnebexResponse.
                // Both types must agree with the interface, or the lookup or the cast fails.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ProcesarPago", ______typeParameters1, null);
                // Cast to RalnebexResponse of PagoResponseDto. A mismatch throws
                // InvalidCastException before the await.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dtos.PagoResponseDto>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Parameter types for ProcesarPago: one PagoDto.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters1 = [typeof(global::Ralnebex.Core.Dtos.PagoDto), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.EncPrestamo>>> GetPrestamosActivos(global::Ralnebex.Core.Entities.Persona PersonaDto)
            {
                // The parameter is named PersonaDto, but its type is Persona. The type array below
                // records Persona, which is what the lookup compares; the parameter name plays no
                // part in the key.
                var ______arguments = new object[] { PersonaDto };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrestamosActivos", ______typeParameters2, null);
                // Expects a List of EncPrestamo, unlike the ObservableCollection that GetPrestamos
                // returns.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.EncPrestamo>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters2 = [typeof(global::Ralnebex.Core.Entities.Persona), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.EncPrestamo>>> GetPrestamosByOposicion(int idOposicion)
            {
                // For GetPrestamosByOposicion(5) the array holds one boxed 5, paired with
                // typeof(int). There is no range check.
                var ______arguments = new object[] { idOposicion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrestamosByOposicion", ______typeParameters3, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.EncPrestamo>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// typeof(int), matching idOposicion.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters3 = [typeof(int), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Concepto>>> GetConceptoAnulacion()
            {
                // GetConceptoAnulacion takes no parameters, so it uses the shared empty arrays.
                var ______arguments = global::System.Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetConceptoAnulacion", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Concepto>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Pago>>> GetPagoPrestamo(global::Ralnebex.Core.Entities.EncPrestamo encPrestamo)
            {
                // GetPagoPrestamo sends a whole EncPrestamo and expects a List of Pago back.
                var ______arguments = new object[] { encPrestamo };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPagoPrestamo", ______typeParameters4, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Pago>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// One EncPrestamo, the same type that CreatePrestamo and AnularPrestamo use. Their
            /// names keep the lookups apart.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters4 = [typeof(global::Ralnebex.Core.Entities.EncPrestamo), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> AnularPrestamo(global::Ralnebex.Core.Entities.EncPrestamo encPrestamo)
            {
                // AnularPrestamo sends the same EncPrestamo type as GetPagoPrestamo but returns
                // GenericResponse.
                var ______arguments = new object[] { encPrestamo };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AnularPrestamo", ______typeParameters5, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters5 = [typeof(global::Ralnebex.Core.Entities.EncPrestamo), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.Pago>>> GetPAgos(global::Ralnebex.Core.Filters.PagoFilter pagoFilter)
            {
                // GetPAgos sends a PagoFilter and returns an ObservableCollection of Pago.
                var ______arguments = new object[] { pagoFilter };
                // Keep this name string identical to the interface member's name, spelling and
                // case included. Changing it here alone breaks the lookup.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPAgos", ______typeParameters6, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.Pago>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters6 = [typeof(global::Ralnebex.Core.Filters.PagoFilter), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> AnulaPago(global::Ralnebex.Core.Entities.Pago pago)
            {
                // AnulaPago sends one Pago and returns GenericResponse.
                var ______arguments = new object[] { pago };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AnulaPago", ______typeParameters7, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters7 = [typeof(global::Ralnebex.Core.Entities.Pago), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.dto_s.CobroMesDto>>> GetCuotasACobrar(global::Ralnebex.Core.Filters.CuotaACobrarFilter filter)
            {
                // The CuotaACobrarFilter goes in whole as the single argument.
                var ______arguments = new object[] { filter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCuotasACobrar", ______typeParameters8, null);
                // Expects a List of CobroMesDto inside RalnebexResponse.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.dto_s.CobroMesDto>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters8 = [typeof(global::Ralnebex.Core.Filters.CuotaACobrarFilter), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.DatoLegal>>> GetDatosLegal(string Tipo)
            {
                // A string argument. A null Tipo is stored as a null element and handed on without
                // any check.
                var ______arguments = new object[] { Tipo };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDatosLegal", ______typeParameters9, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.DatoLegal>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// typeof(string), the declared type of Tipo.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters9 = [typeof(string), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.GestionCobro>> RegistrarGestionCobro(global::Ralnebex.Core.Dtos.GestionCobroCreateDto request)
            {
                // RegistrarGestionCobro sends a GestionCobroCreateDto and gets back the
                // GestionCobro entity rather than the DTO it sent.
                var ______arguments = new object[] { request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RegistrarGestionCobro", ______typeParameters10, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.GestionCobro>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Parameter types for RegistrarGestionCobro: one GestionCobroCreateDto.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters10 = [typeof(global::Ralnebex.Core.Dtos.GestionCobroCreateDto), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dtos.WhatsAppSendResponse>> EnviarWhatsApp(global::Ralnebex.Core.Dtos.WhatsAppSendRequest request)
            {
                // EnviarWhatsApp sends a WhatsAppSendRequest and expects a WhatsAppSendResponse
                // inside RalnebexResponse.
                var ______arguments = new object[] { request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("EnviarWhatsApp", ______typeParameters11, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dtos.WhatsAppSendResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// Parameter types for EnviarWhatsApp: one WhatsAppSendRequest.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters11 = [typeof(global::Ralnebex.Core.Dtos.WhatsAppSendRequest), ];

            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Dtos.GestionCobroDto>>> GetGestionesCobro(global::Ralnebex.Core.Filters.GestionCobroFilter filter)
            {
                // GetGestionesCobro sends a GestionCobroFilter and receives a List of
                // GestionCobroDto.
                var ______arguments = new object[] { filter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetGestionesCobro", ______typeParameters12, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Dtos.GestionCobroDto>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// The last array used by the public members of this proxy.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters12 = [typeof(global::Ralnebex.Core.Filters.GestionCobroFilter), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoPrestamo>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.TipoPrestamos()
            {
                // The explicit IPrestamoEndPonit members start here. Interface callers reach these
                // bodies, which repeat the public ones with their own type arrays.
                var ______arguments = global::System.Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("TipoPrestamos", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoPrestamo>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.EncPrestamo>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.CreatePrestamo(global::Ralnebex.Core.Entities.EncPrestamo prestamo)
            {
                // Explicit CreatePrestamo.
                var ______arguments = new object[] { prestamo };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreatePrestamo", ______typeParameters13, null);
                // EncPrestamo both in and out, the same cast as the public copy.
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.EncPrestamo>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters13 = [typeof(global::Ralnebex.Core.Entities.EncPrestamo), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.EncPrestamo>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetPrestamos(global::Ralnebex.Core.Filters.PrestamoFilter prestamoFilter)
            {
                // Explicit GetPrestamos, with the ObservableCollection result.
                var ______arguments = new object[] { prestamoFilter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrestamos", ______typeParameters14, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.EncPrestamo>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters14 = [typeof(global::Ralnebex.Core.Filters.PrestamoFilter), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoPago>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetTipoPago()
            {
                // Explicit GetTipoPago, using the shared empty arrays.
                var ______arguments = global::System.Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTipoPago", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.TipoPago>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dtos.PagoResponseDto>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.ProcesarPago(global::Ralnebex.Core.Dtos.PagoDto pagoDto)
            {
                // Explicit ProcesarPago. It needs the same argument and result types as the public
                // copy.
                var ______arguments = new object[] { pagoDto };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ProcesarPago", ______typeParameters15, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dtos.PagoResponseDto>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters15 = [typeof(global::Ralnebex.Core.Dtos.PagoDto), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.EncPrestamo>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetPrestamosActivos(global::Ralnebex.Core.Entities.Persona PersonaDto)
            {
                // Explicit GetPrestamosActivos. Its key type is Persona, whatever the parameter is
                // called.
                var ______arguments = new object[] { PersonaDto };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrestamosActivos", ______typeParameters16, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.EncPrestamo>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters16 = [typeof(global::Ralnebex.Core.Entities.Persona), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.EncPrestamo>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetPrestamosByOposicion(int idOposicion)
            {
                // Explicit GetPrestamosByOposicion: the int is boxed as in the public copy.
                var ______arguments = new object[] { idOposicion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrestamosByOposicion", ______typeParameters17, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.EncPrestamo>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters17 = [typeof(int), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Concepto>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetConceptoAnulacion()
            {
                // Explicit GetConceptoAnulacion, with no arguments.
                var ______arguments = global::System.Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetConceptoAnulacion", global::System.Array.Empty<global::System.Type>(), null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Concepto>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Pago>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetPagoPrestamo(global::Ralnebex.Core.Entities.EncPrestamo encPrestamo)
            {
                // Explicit GetPagoPrestamo.
                var ______arguments = new object[] { encPrestamo };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPagoPrestamo", ______typeParameters18, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.Pago>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters18 = [typeof(global::Ralnebex.Core.Entities.EncPrestamo), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.AnularPrestamo(global::Ralnebex.Core.Entities.EncPrestamo encPrestamo)
            {
                // Explicit AnularPrestamo.
                var ______arguments = new object[] { encPrestamo };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AnularPrestamo", ______typeParameters19, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters19 = [typeof(global::Ralnebex.Core.Entities.EncPrestamo), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.Pago>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetPAgos(global::Ralnebex.Core.Filters.PagoFilter pagoFilter)
            {
                // Explicit GetPAgos, using the same exact name string as the public copy.
                var ______arguments = new object[] { pagoFilter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPAgos", ______typeParameters20, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.ObjectModel.ObservableCollection<global::Ralnebex.Core.Entities.Pago>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters20 = [typeof(global::Ralnebex.Core.Filters.PagoFilter), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.AnulaPago(global::Ralnebex.Core.Entities.Pago pago)
            {
                // Explicit AnulaPago.
                var ______arguments = new object[] { pago };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AnulaPago", ______typeParameters21, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Response.GenericResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters21 = [typeof(global::Ralnebex.Core.Entities.Pago), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.dto_s.CobroMesDto>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetCuotasACobrar(global::Ralnebex.Core.Filters.CuotaACobrarFilter filter)
            {
                // Explicit GetCuotasACobrar.
                var ______arguments = new object[] { filter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCuotasACobrar", ______typeParameters22, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.dto_s.CobroMesDto>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters22 = [typeof(global::Ralnebex.Core.Filters.CuotaACobrarFilter), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.DatoLegal>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetDatosLegal(string Tipo)
            {
                // Explicit GetDatosLegal, passing the string unchanged.
                var ______arguments = new object[] { Tipo };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDatosLegal", ______typeParameters23, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Entities.DatoLegal>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters23 = [typeof(string), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.GestionCobro>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.RegistrarGestionCobro(global::Ralnebex.Core.Dtos.GestionCobroCreateDto request)
            {
                // Explicit RegistrarGestionCobro.
                var ______arguments = new object[] { request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RegistrarGestionCobro", ______typeParameters24, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Entities.GestionCobro>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters24 = [typeof(global::Ralnebex.Core.Dtos.GestionCobroCreateDto), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dtos.WhatsAppSendResponse>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.EnviarWhatsApp(global::Ralnebex.Core.Dtos.WhatsAppSendRequest request)
            {
                // Explicit EnviarWhatsApp.
                var ______arguments = new object[] { request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("EnviarWhatsApp", ______typeParameters25, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::Ralnebex.Core.Dtos.WhatsAppSendResponse>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            static readonly global::System.Type[] ______typeParameters25 = [typeof(global::Ralnebex.Core.Dtos.WhatsAppSendRequest), ];

            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Dtos.GestionCobroDto>>> global::Ralnebex.Core.endpoints.IPrestamoEndPonit.GetGestionesCobro(global::Ralnebex.Core.Filters.GestionCobroFilter filter)
            {
                // Explicit GetGestionesCobro.
                var ______arguments = new object[] { filter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetGestionesCobro", ______typeParameters26, null);
                var ______task = (global::System.Threading.Tasks.Task<global::Ralnebex.Core.Response.RalnebexResponse<global::System.Collections.Generic.List<global::Ralnebex.Core.Dtos.GestionCobroDto>>>)______func(this.Client, ______arguments);
                var ______result = await ______task.ConfigureAwait(false);
                return ______result;
            }
            /// <summary>
            /// The last array in the loan proxy. It has to match the public copy's
            /// ______typeParameters12 for both copies to build the same request.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters26 = [typeof(global::Ralnebex.Core.Filters.GestionCobroFilter), ];
        }
    }
}
#pragma warning restore
