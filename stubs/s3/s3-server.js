// Stand-in for S3-compatible object storage (local runs and tests): s3rver, with one middleware
// in front that decodes the aws-chunked request bodies the AWS SDK sends, so the stored object
// holds the file's bytes. It speaks HTTPS with the given key and certificate.
// Usage: node s3-server.js <directory> <port> <bucket> <key.pem> <cert.pem>
const fs = require('fs');
const { Readable } = require('stream');
const S3rver = require('s3rver');

const [directory, port, bucket, keyFile, certFile] = process.argv.slice(2);

function readAll(stream) {
  return new Promise((resolve, reject) => {
    const parts = [];
    stream.on('data', part => parts.push(part));
    stream.on('end', () => resolve(Buffer.concat(parts)));
    stream.on('error', reject);
  });
}

// <hex size>[;chunk-signature=...]\r\n<bytes>\r\n ... 0[;...]\r\n[trailers]\r\n
function decodeChunked(body) {
  const out = [];
  let at = 0;
  for (;;) {
    const lineEnd = body.indexOf('\r\n', at);
    if (lineEnd < 0) break;
    const size = parseInt(body.toString('latin1', at, lineEnd).split(';')[0], 16);
    if (!size) break;
    out.push(body.subarray(lineEnd + 2, lineEnd + 2 + size));
    at = lineEnd + 2 + size + 2;
  }
  return Buffer.concat(out);
}

const server = new S3rver({
  address: '127.0.0.1',
  port: Number(port),
  directory,
  silent: true,
  allowMismatchedSignatures: true,
  key: fs.readFileSync(keyFile),
  cert: fs.readFileSync(certFile),
  configureBuckets: [{ name: bucket }],
});

server.middleware.unshift(async (ctx, next) => {
  const encoding = ctx.get('content-encoding') || '';
  const payload = ctx.get('x-amz-content-sha256') || '';
  if (encoding.includes('aws-chunked') || payload.startsWith('STREAMING-')) {
    const decoded = decodeChunked(await readAll(ctx.req));
    const rest = encoding.split(',').map(e => e.trim()).filter(e => e && e !== 'aws-chunked');
    const headers = ctx.req.headers;
    if (rest.length) headers['content-encoding'] = rest.join(','); else delete headers['content-encoding'];
    headers['content-length'] = String(decoded.length);
    headers['x-amz-content-sha256'] = 'UNSIGNED-PAYLOAD';
    delete headers['x-amz-decoded-content-length'];
    delete headers['transfer-encoding'];
    const replacement = Readable.from([decoded]);
    replacement.headers = headers;
    replacement.method = ctx.req.method;
    replacement.url = ctx.req.url;
    replacement.socket = ctx.req.socket;
    replacement.connection = ctx.req.socket;
    ctx.req = ctx.request.req = replacement;
  }
  return next();
});

server.run((err, { address, port } = {}) => {
  if (err) { console.error(err); process.exit(1); }
  console.log(`s3 stand-in on ${address}:${port}, bucket ${bucket}`);
});
