#pragma warning disable 0219, 1591
#region Designer generated code
using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable CS8981
namespace Com.Pelratro.Tt.Core.Protobuf {
  #region Services
  /// <summary>
  /// These are static stubs shared by the client and the server. The Method and Marshaller objects
  /// are created once and reused for every call.
  /// </summary>
  public static class OptimizationService
  {
    /// <summary>
    /// The fully qualified name goes on the wire as the path prefix of every call. Client and
    /// server must agree on it exactly, so it cannot be renamed on one side only.
    /// </summary>
    static readonly string __ServiceName = "com.pelratro.tt.core.protobuf.OptimizationService";

    /// <summary>
    /// Both directions use the protobuf binary encoding. ParseFrom throws on malformed bytes, and
    /// gRPC reports that to the caller as a failed call, not as a null message.
    /// </summary>
    static readonly grpc::Marshaller<global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceRequest> __Marshaller_com_pelratro_tt_core_protobuf_OptimizationServiceRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceResponse> __Marshaller_com_pelratro_tt_core_protobuf_OptimizationServiceResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceResponse.Parser.ParseFrom);

    /// <summary>
    /// ServerStreaming means one request gets zero or more responses. The method type, the name
    /// "Optimize" and both marshallers must match what the server registers, or the call fails with
    /// Unimplemented or a decoding error.
    /// </summary>
    static readonly grpc::Method<global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceRequest, global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceResponse> __Method_Optimize = new grpc::Method<global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceRequest, global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Optimize",
        __Marshaller_com_pelratro_tt_core_protobuf_OptimizationServiceRequest,
        __Marshaller_com_pelratro_tt_core_protobuf_OptimizationServiceResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Services[0] is picked by position, so it must stay the first service declared in the proto
      // file. If OptimizationService is moved or another service is declared before it, this
      // descriptor points at the wrong service.
      get { return global::Com.Pelratro.Tt.Core.Protobuf.TtCoreInterfaceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of OptimizationService</summary>
    [grpc::BindServiceMethod(typeof(OptimizationService), "BindService")]
    public abstract class OptimizationServiceBase
    {
      /// <summary>
      ///call back for imroved solutions
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task Optimize(global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceRequest request, grpc::IServerStreamWriter<global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceResponse> responseStream, grpc::ServerCallContext context)
      {
        // A subclass that does not override Optimize answers every call with the Unimplemented
        // status. The stream then closes without sending any solutions.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for OptimizationService</summary>
    public class OptimizationServiceClient : grpc::ClientBase<OptimizationServiceClient>
    {
      /// <summary>Creates a new client for OptimizationService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public OptimizationServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for OptimizationService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public OptimizationServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected OptimizationServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected OptimizationServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      ///call back for imroved solutions
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceResponse> Optimize(global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Null headers and a null deadline mean no extra metadata and no time limit. A long
        // optimization stream then runs until the server ends it or the token is cancelled.
        return Optimize(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///call back for imroved solutions
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceResponse> Optimize(global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceRequest request, grpc::CallOptions options)
      {
        // Passing null as the host lets the channel decide the target. The returned call must be
        // read until the stream ends or disposed, or the call stays open on the server.
        return CallInvoker.AsyncServerStreamingCall(__Method_Optimize, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override OptimizationServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase uses this to build a copy with new settings, such as an added interceptor or
        // call options. A subclass should override it to return its own type.
        return new OptimizationServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(OptimizationServiceBase serviceImpl)
    {
      // serviceImpl.Optimize is read here as a method group, so a null serviceImpl throws at
      // binding time. Use the binder overload for registration without an implementation.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Optimize, serviceImpl.Optimize).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, OptimizationServiceBase serviceImpl)
    {
      // A null serviceImpl registers the method with no handler. Binders use this to learn the
      // method's shape without a live implementation.
      serviceBinder.AddMethod(__Method_Optimize, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceRequest, global::Com.Pelratro.Tt.Core.Protobuf.OptimizationServiceResponse>(serviceImpl.Optimize));
    }

  }
  /// <summary>
  /// These are static stubs for the single-reply diagnosis call. The client offers both a blocking
  /// form and an async form over the same Method object.
  /// </summary>
  public static class DiagnosisService
  {
    /// <summary>
    /// Together with "Diagnose", this name forms the call path. A server built from a different
    /// package name would not be found by this client.
    /// </summary>
    static readonly string __ServiceName = "com.pelratro.tt.core.protobuf.DiagnosisService";

    /// <summary>
    /// The same encoding rules as for the optimization messages apply. A field added on only one
    /// side is kept as an unknown field, not rejected.
    /// </summary>
    static readonly grpc::Marshaller<global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest> __Marshaller_com_pelratro_tt_core_protobuf_DiagnosisServiceRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse> __Marshaller_com_pelratro_tt_core_protobuf_DiagnosisServiceResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse.Parser.ParseFrom);

    /// <summary>
    /// Unary means exactly one request and one response. Changing it to a streaming type would need
    /// different handler and client signatures throughout.
    /// </summary>
    static readonly grpc::Method<global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest, global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse> __Method_Diagnose = new grpc::Method<global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest, global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Diagnose",
        __Marshaller_com_pelratro_tt_core_protobuf_DiagnosisServiceRequest,
        __Marshaller_com_pelratro_tt_core_protobuf_DiagnosisServiceResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Services[1] is picked by position, so DiagnosisService must stay the second service
      // declared in the proto file. Reordering the proto services silently swaps the two
      // descriptors.
      get { return global::Com.Pelratro.Tt.Core.Protobuf.TtCoreInterfaceReflection.Descriptor.Services[1]; }
    }

    /// <summary>Base class for server-side implementations of DiagnosisService</summary>
    [grpc::BindServiceMethod(typeof(DiagnosisService), "BindService")]
    public abstract class DiagnosisServiceBase
    {
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse> Diagnose(global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest request, grpc::ServerCallContext context)
      {
        // A subclass that does not override Diagnose answers every call with the Unimplemented
        // status instead of a response.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for DiagnosisService</summary>
    public class DiagnosisServiceClient : grpc::ClientBase<DiagnosisServiceClient>
    {
      /// <summary>Creates a new client for DiagnosisService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public DiagnosisServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for DiagnosisService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public DiagnosisServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected DiagnosisServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected DiagnosisServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse Diagnose(global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Null headers and a null deadline mean no extra metadata and no time limit for this
        // blocking call.
        return Diagnose(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse Diagnose(global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest request, grpc::CallOptions options)
      {
        // This blocks the calling thread until the single response arrives or the deadline or
        // cancellation ends the call. On failure it throws RpcException; it does not return null.
        return CallInvoker.BlockingUnaryCall(__Method_Diagnose, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse> DiagnoseAsync(global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Null headers and a null deadline mean no extra metadata and no time limit for this call.
        return DiagnoseAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse> DiagnoseAsync(global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest request, grpc::CallOptions options)
      {
        // This overload does not block. Awaiting the returned call yields the response, or throws
        // RpcException with the status the server sent.
        return CallInvoker.AsyncUnaryCall(__Method_Diagnose, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override DiagnosisServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this to build a reconfigured copy. Subclasses should override it so the
        // copy keeps their type.
        return new DiagnosisServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(DiagnosisServiceBase serviceImpl)
    {
      // serviceImpl.Diagnose is read here as a method group, so a null serviceImpl throws at
      // binding time, not when a call arrives.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Diagnose, serviceImpl.Diagnose).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, DiagnosisServiceBase serviceImpl)
    {
      // A null serviceImpl registers Diagnose with no handler, which lets a binder collect method
      // metadata only.
      serviceBinder.AddMethod(__Method_Diagnose, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceRequest, global::Com.Pelratro.Tt.Core.Protobuf.DiagnosisServiceResponse>(serviceImpl.Diagnose));
    }

  }
  #endregion

}

#endregion Designer generated code
